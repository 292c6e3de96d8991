/*
 * Window that hosts an embedded web browser and opens a given address in it when loaded.
 */
using System;
using System.Windows.Forms;

namespace VALNEVIK.Huxley.UI.Utilities
{
	public class Nanorep : Form
	{
		#region Private Member Variables

		private readonly Uri _uri;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.WebBrowser defaultWebBrowser;

		#endregion

		#region Constructor

		public Nanorep(string uri)
		{
			// The address is parsed before the controls are built, so a string that is not an
			// absolute URI throws here.
			_uri = new Uri(uri);
			InitializeComponent();
		}

		#endregion

		#region Event Handlers

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Setting Url here replaces the address given in InitializeComponent, so the browser
			// goes to the constructor's address; script errors stay suppressed by the designer
			// settings.
			defaultWebBrowser.Url = _uri;
		}

		#endregion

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nanorep));
			this.defaultWebBrowser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// defaultWebBrowser
			// 
			this.defaultWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.defaultWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.defaultWebBrowser.Margin = new System.Windows.Forms.Padding(0);
			this.defaultWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.defaultWebBrowser.Name = "defaultWebBrowser";
			this.defaultWebBrowser.ScriptErrorsSuppressed = true;
			this.defaultWebBrowser.Size = new System.Drawing.Size(662, 655);
			this.defaultWebBrowser.TabIndex = 0;
			this.defaultWebBrowser.Url = new System.Uri("http://google.com", System.UriKind.Absolute);
			// 
			// Nanorep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(662, 655);
			this.Controls.Add(this.defaultWebBrowser);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Nanorep";
			this.Text = "Ask a payroll question";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
