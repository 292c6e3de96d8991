/*
 * Shows a modal dialog, opened through Show, that asks whether to use online help and offers a
 * local user guide PDF. Show builds the form with the default message box, PDF launcher and file
 * system, borrows the title and icon of the first open MDI container, and returns the dialog
 * result. On closing, a Yes answer with the check box ticked stores the online help preference for
 * the current user; any other result becomes No. The user guide link resolves a region-specific
 * PDF beside the executing assembly and hands it to the injected launcher.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Interfaces;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Properties;
using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.Utilities.FileSystem;
using VALNEVIK.Huxley.Utilities.Win32;

using IFileSystem = VALNEVIK.Huxley.Utilities.FileSystem.IFileSystem;

namespace VALNEVIK.Huxley.UI.Framework.Utilities
{
    public class HelpFileNotFoundAlert : Form
	{
		#region Private members
        private readonly IMessageBoxAlert _messageBoxAlert;
        private readonly IFileSystem _fileSystem;
        private readonly Func<string, Process> _pdfLauncher;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitleCaption;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkOnLine;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.LinkLabel lnkARUserGuide;
        private System.Windows.Forms.Label lblMessage;
        #endregion
		
        protected HelpFileNotFoundAlert(IUIContext context) : this(context, new MessageBoxAlert(), Win32Wrapper.LaunchPdf, new FileSystem())
        {
        }

        /// <summary>
        /// Lets the message box, PDF launcher and file system be supplied, so those steps can be
        /// replaced without changing the dialog itself.
        /// </summary>
        protected HelpFileNotFoundAlert(IUIContext context, IMessageBoxAlert messageBoxAlert, Func<string, Process> pdfLauncher, IFileSystem fileSystem)
        {
            InitializeComponent();
            Context = context;
            _messageBoxAlert = messageBoxAlert;
            _pdfLauncher = pdfLauncher;
            _fileSystem = fileSystem;
        }

		#region Public methods of Help Not Found Alert Form

        protected override void OnLoad(EventArgs e)
        {
            // Without a context the check box is hidden; with a read-only context it is shown but
            // disabled and unticked, so no preference can be saved.
            chkOnLine.Visible = Context != null;
            chkOnLine.Enabled = Context != null && !Context.IsReadOnly;
            chkOnLine.Checked = Context != null && !Context.IsReadOnly;
            base.OnLoad(e);
        }

        /// <summary>
        /// Displays Help Not Found Alert Form with correct caption and returns dialog result.
        /// </summary>
        /// <param name="context">Current UI context</param>
        /// <returns></returns>
        public static DialogResult Show(IUIContext context)
        {
            // The using declaration disposes the form once ShowDialog returns.
            using var helpNotFoundAlert = new HelpFileNotFoundAlert(context);

            var firstMdiContainer = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.IsMdiContainer);
            if (firstMdiContainer != null)
            {
                helpNotFoundAlert.Text = firstMdiContainer.Text;
                helpNotFoundAlert.Icon = firstMdiContainer.Icon;
            }

            return helpNotFoundAlert.ShowDialog();
        }

        /// <summary>
        /// Marking the request handled stops F1 help from going on to parent controls while this
        /// dialog is open.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            hevent.Handled = true;
        }

        private IUIContext Context { get; set; }

        private IUIUser CurrentUser => Context == null ? null : Context.CurrentUser;

        private void SetUseInternetHelpPreference(int userid)
        {
            // A missing service or missing preferences end the method quietly, leaving the stored
            // preference unchanged.
            var userPreferencesService = Context.CreateService<IUserPreferencesService>(false);

            if (userPreferencesService == null)
                return;

            var preferences = userPreferencesService.GetPreferences(userid);

            if (preferences == null) return;

            preferences.UseInternetHelp = true;

            userPreferencesService.SetPreferences(preferences);
            Context.ClearCache(SetType.UserPreference);
            Context.ResetCachedObjects(SetType.UserPreference);
        }

		#endregion

		#region Event handlers for  Help file not found alert form

		/// <summary>
		/// Saves the online help preference when the user accepts; otherwise closes with No.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HelpFileNotFoundAlertFormClosing(object sender, FormClosingEventArgs e)
		{
		    // Only Yes keeps its result; No, the Cancel from the title-bar close button, or any
		    // other result is rewritten to No here, so callers see only Yes or No.
		    if (DialogResult == DialogResult.Yes)
		    {
                // CurrentUser is null when there is no context, so in that case no preference is
                // written.
                if (chkOnLine.Checked && CurrentUser != null)
                {
                    SetUseInternetHelpPreference(CurrentUser.Id);
                }
		    }
		    else
		    {
		        DialogResult = DialogResult.No;
            }
        }

        
        /// <summary>
        /// Opens the user guide PDF for the current compliance region
        /// </summary>
        private void ARUserGuideLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // CodeBase is a URI, so it is turned into a file path before its directory is taken.
            string currentDirectory =
                Path.GetDirectoryName(DirectoryUtils.GetPathFromUri(Assembly.GetExecutingAssembly().CodeBase));
            // The file name ends with the context's compliance region. When there is no context or
            // the region is 0, AUCompliance is used, giving a name ending in "_AUCompliance.pdf"
            // under the Help folder.
            var pdfPath = $"{currentDirectory}\\Help\\AccountRight_UserGuide_{(Context != null && Context.ComplianceRegion != 0 ? Context.ComplianceRegion : VALNEVIK.Huxley.API.Configuration.ComplianceRegion.AUCompliance)}.pdf";
            // A missing PDF makes the click do nothing, and no message is shown.
            if (!_fileSystem.Exist(pdfPath))
            {
                return;
            }
            try
            {
                // The launched process, if there is one, is disposed at once; a null return is
                // allowed.
                _pdfLauncher(pdfPath)?.Dispose();
            }
            catch (Win32Exception)
            {
                // A Win32Exception from the launcher is shown as the PDF-viewer-not-installed
                // message; other exceptions are not caught here.
                _messageBoxAlert.ShowErrorMessage(Resources.HelpUserGuide_PDFViewerNotInstalled);
            }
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpFileNotFoundAlert));
			this.lblTitleCaption = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lnkARUserGuide = new System.Windows.Forms.LinkLabel();
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.chkOnLine = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitleCaption
			// 
			resources.ApplyResources(this.lblTitleCaption, "lblTitleCaption");
			this.lblTitleCaption.BackColor = System.Drawing.Color.Transparent;
			this.lblTitleCaption.Name = "lblTitleCaption";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.lblTitleCaption);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = ((System.Drawing.Image)(Resources.VALNEVIK_logo_small_jpeg));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			resources.ApplyResources(this.btnYes, "btnYes");
			this.btnYes.Name = "btnYes";
			this.btnYes.UseVisualStyleBackColor = true;
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			resources.ApplyResources(this.btnNo, "btnNo");
			this.btnNo.Name = "btnNo";
			this.btnNo.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.lnkARUserGuide);
			this.panel2.Controls.Add(this.lblMessage);
			this.panel2.Controls.Add(this.lblInfo);
			this.panel2.Controls.Add(this.chkOnLine);
			this.panel2.Name = "panel2";
			// 
			// lnkARUserGuide
			// 
			resources.ApplyResources(this.lnkARUserGuide, "lnkARUserGuide");
			this.lnkARUserGuide.Name = "lnkARUserGuide";
			this.lnkARUserGuide.TabStop = true;
			this.lnkARUserGuide.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARUserGuideLinkClicked);
			// 
			// lblMessage
			// 
			resources.ApplyResources(this.lblMessage, "lblMessage");
			this.lblMessage.Name = "lblMessage";
			// 
			// lblInfo
			// 
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.Name = "lblInfo";
			// 
			// chkOnLine
			// 
			resources.ApplyResources(this.chkOnLine, "chkOnLine");
			this.chkOnLine.Name = "chkOnLine";
			this.chkOnLine.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.btnNo);
			this.panel3.Controls.Add(this.btnYes);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// HelpFileNotFoundAlert
			// 
			this.AcceptButton = this.btnYes;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnNo;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HelpFileNotFoundAlert";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpFileNotFoundAlertFormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
