using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using VALNEVIK.Huxley.UI.API.Properties;
using VALNEVIK.Huxley.Utilities;


namespace VALNEVIK.Huxley.UI.Framework.Controls
{
	/// <summary>
	/// Bordered notification panel showing an image and text with an optional link.
	/// </summary>
	public class NotificationControl : UserControl
	{
        #region -Private variables and costants-

        /// <summary>
        /// Necessary to collect content string 
        /// </summary>
        private const string LINKSTART = "<LINK>";

        /// <summary>
        /// Necessary to collect content string
        /// </summary>
        private const string LINKEND = "</LINK>";

        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox notificationImage;
		private System.Windows.Forms.LinkLabel contentText;

		#endregion

		#region Public properties

        /// <summary>
		/// Get or sets the notificationControl's border color
		/// </summary>
		[Category("Appearance")]
		public Color BorderColor { get; set; } = Color.LightGray;

		/// <summary>
		/// Gets or sets notificationControl's border line width
		/// </summary>
		[Category("Appearance")]
		public float BorderWidth { get; set; } = 1f;

		public NotificationControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets notificationControl's text content
		/// </summary>
		[Category("Appearance")]
		public string Content
		{
			get { return contentText.Text; }
		
			set
			{
				contentText.Text = value;
				// An empty link area clears any link from earlier content so plain text never
				// becomes clickable.
				contentText.LinkArea = new LinkArea(0, 0);
				PerformLayout();
			}
		}

		/// <summary>
		/// Gets or sets notificationControl's border corner radius
		/// </summary>
		[Category("Appearance")]
		public float CornerRadius { get; set; }

		/// <summary>
		/// Gets or sets notificationControl's displayed image
		/// </summary>
		[Category("Appearance")]
		public Image NotificationImage
		{
			get { return notificationImage.Image; }
		
			set
			{
				notificationImage.Image = value;
				PerformLayout();
			}
		}

        /// <summary>
		/// Shows the content message with or without a link
		/// </summary>
		public void ContentWithHyperLink(string content, string hyperLink)
        {
            // A link needs both a URL and an opening tag followed by a closing tag; otherwise the
            // raw content, tags included, is shown as plain text.
            if (string.IsNullOrEmpty(hyperLink) || !HasLinkText(content))
            {
                Content = content;
            }
            else
            {
                SetLinkLabel(content, hyperLink);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Check if message has link text
        /// </summary>
        private static bool HasLinkText(string message)
        {
            // The closing tag is searched for only after the opening tag, so "</LINK>x<LINK>" is
            // not treated as a link.
            var start = message.IndexOf(LINKSTART, StringComparison.Ordinal);
            return start >= 0 && message.IndexOf(LINKEND, start + LINKSTART.Length, StringComparison.Ordinal) > 0;
        }

        /// <summary>
        /// Set link label
        /// </summary>
        private void SetLinkLabel(string message, string linkUrl)
        {
            var linkLength = 0;

            // Find start
            var linkTagStart = message.IndexOf(LINKSTART, StringComparison.Ordinal);
            if (linkTagStart < 0)
            {
                return;
            }
            else
            {
                // The opening tag is cut first, so every later index counts from the message with
                // that tag removed.
                message = message.Substring(0, linkTagStart) + message.Substring(linkTagStart + LINKSTART.Length);
            }

            // Find end
            var linkTagEnd = message.IndexOf(LINKEND, StringComparison.Ordinal);
            // Example: "Go <LINK>here</LINK>" loses "<LINK>" to give "Go here</LINK>"; the start
            // is 3, the end is 7, so the link covers "here", 4 characters.
            if (linkTagEnd > linkTagStart)
            {
                message = message.Substring(0, linkTagEnd) + message.Substring(linkTagEnd + LINKEND.Length);
                linkLength = linkTagEnd - linkTagStart;
            }

            // Content clears the links of earlier content, so only this link stays.
            Content = message;
            // If no closing tag follows, the length stays 0 and the link is still added with zero
            // length.
            contentText.Links.Add(linkTagStart, linkLength, linkUrl);
        }

        private void ContentText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only links whose data is a string are opened, and they are handed to the
                // desktop's browser as they stand.
                if (e.Link.LinkData is string target)
                {
                    new BrowserUtility().LaunchWebBrowser(target);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
		
			using (var pen = new Pen(BorderColor, BorderWidth))
			{
				// One pixel is taken off width and height so the right and bottom edges of the
				// border fall inside the client area.
				var bounds = new Rectangle(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height - 1);

				DrawRoundRectangle(e.Graphics, pen, bounds, CornerRadius);
			}
		}
		
		private static void DrawRoundRectangle(Graphics graphics, Pen pen, RectangleF rectangle, float radius)
		{
			using (GraphicsPath path = GetRoundedRect(rectangle, radius))
			{
				graphics.DrawPath(pen, path);
			}
		}
		
		/// <summary>
		/// Builds the border path from four corner arcs joined by CloseFigure, which draws the
		/// straight edges between them.
		/// </summary>
		private static GraphicsPath GetRoundedRect(RectangleF baseRect, float radius)
		{
            // If corner radius is less than or equal to zero, return the original rectangle without rounding corners
			if (radius <= 0.0F)
			{
				GraphicsPath rectanglePath = new GraphicsPath();
				rectanglePath.AddRectangle(baseRect);
				rectanglePath.CloseFigure();
				return rectanglePath;
			}

            // Create diameter of corner shape
			float diameter = radius * 2.0F;

			// Each corner arc lies in a square with sides twice the radius; with radius 5 each arc
			// fits a 10 by 10 box moved to each corner in turn.
			var sizeF = new SizeF(diameter, diameter);
		
			var arc = new RectangleF(baseRect.Location, sizeF);
		
			GraphicsPath path = new GraphicsPath();
		
            // Start drawing rounded rect
		
			// Top left
			path.AddArc(arc, 180, 90);
		
			// Top right
			arc.X = baseRect.Right - diameter;
			path.AddArc(arc, 270, 90);
		
			// Bottom right
			arc.Y = baseRect.Bottom - diameter;
			path.AddArc(arc, 0, 90);
			
			// Bottom left
			arc.X = baseRect.Left;
			path.AddArc(arc, 90, 90);
		
			path.CloseFigure();
		
			return path;
		}

        protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			// Caps the text width at the space right of the image so the auto-sized label wraps
			// instead of growing wider than the control.
			contentText.MaximumSize = new Size(Width - 
	                                           Margin.Right -
	                                           notificationImage.Right -
	                                           contentText.Margin.Left,
	                                           contentText.MaximumSize.Height);
		}

		#endregion

		#region Private IComponent methods

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.notificationImage = new System.Windows.Forms.PictureBox();
			this.contentText = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.notificationImage)).BeginInit();
			this.SuspendLayout();
			// 
			// notificationImage
			// 
			this.notificationImage.Image = ((System.Drawing.Image)(Resources.WarningImage));
			this.notificationImage.Location = new System.Drawing.Point(20, 33);
			this.notificationImage.Margin = new System.Windows.Forms.Padding(0);
			this.notificationImage.Name = "notificationImage";
			this.notificationImage.Size = new System.Drawing.Size(16, 16);
			this.notificationImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.notificationImage.TabIndex = 2;
			this.notificationImage.TabStop = false;
			// 
			// contentText
			// 
			this.contentText.AutoSize = true;
			this.contentText.Location = new System.Drawing.Point(60, 33);
			this.contentText.Margin = new System.Windows.Forms.Padding(0);
            this.contentText.Name = "contentText";
			this.contentText.Size = new System.Drawing.Size(132, 25);
			this.contentText.TabIndex = 3;
            this.contentText.Text = "Sample Text";
            this.contentText.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ContentText_LinkClicked);
			// 
			// NotificationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.notificationImage);
			this.Controls.Add(this.contentText);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Name = "NotificationControl";
			this.Padding = new System.Windows.Forms.Padding(20, 19, 20, 19);
			this.Size = new System.Drawing.Size(212, 77);
			((System.ComponentModel.ISupportInitialize)(this.notificationImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

        #endregion
	}
}
