namespace VALNEVIK.Huxley.UI.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using VALNEVIK.Huxley.UI.API.Properties;
    using VALNEVIK.Huxley.UI.Framework.Controls;
    using VALNEVIK.Huxley.Utilities;
    using VALNEVIK.Huxley.Utilities.Win32;

    /// <summary>
    /// This is a notification box that is intended to replace the standard message box.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MessageBoxAlert : Form, IMessageBoxAlert
    {
        /// <summary>
        /// Tells us if we should use our default cancel behavior.
        /// </summary>
        /// <remarks>
        /// Default cancel behavior means a user can click on the tile bar X button and Form.Close() button to close the dialog.
        /// </remarks>
        private bool _usingDefaultCancelBehavior;

        /// <summary>
        /// Link start keyword
        /// </summary>
        private const string LINKSTART = "<LINK>";

        /// <summary>
        /// Link end keyword
        /// </summary>
        private const string LINKEND = "</LINK>";

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageBoxAlert"/> class.
        /// </summary>
        public MessageBoxAlert()
        {
            // Designer layout and resources are applied here; everything the Show overloads set
            // afterwards overrides them.
            this.InitializeComponent();
            // This dialog has taken the log path into _shownLogPath; no later box may open it.
            _logPath = string.Empty;
        }
               
        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Load" /> event.        
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The title colour and width check run on load, after the Show overload has set the
            // caption text, so they measure the final caption.
            base.OnLoad(e);

            // In high contrast the title panel takes the system default back colour instead of the
            // designer's fixed white.
            this.panelTitle.BackColor = SystemInformation.HighContrast ? DefaultBackColor : Color.White;
            this.AdjustFormWidthForOverlappingControls();
        }

        /// <summary>
        /// Displays a log message box
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <param name="logPath">The log file path</param>
        /// <returns>DialogResult of the clicked button</returns>
        public static DialogResult ShowLog(MessageBoxAlertType alertType, string message, string logPath)
        {
            // The log path is static and shared by all instances, so it must be set before the
            // dialog is made. The dialog clears it again so a later box cannot open this log.
            _logPath = logPath;
            return Show(alertType, message, string.Empty, MessageBoxAlertButtons.LogOK, (Action)null);
        }

        /// <summary>
        /// Displays a log message box
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <param name="titleCaption">The display string for the title bar of the MessageBox</param>
        /// <param name="logPath">The log file path</param>
        /// <param name="linkActionList">An Optional ActionList which will bind onClick event to the actions passed</param>
        /// <returns>DialogResult of the clicked button</returns>
        public static DialogResult ShowLog(MessageBoxAlertType alertType, string message, string titleCaption, string logPath, IEnumerable<Action> linkActionList = null)
        {
            // Same static hand-off as the shorter overload; the path stays set only until this
            // dialog is made.
            _logPath = logPath;
            return Show(alertType, message, titleCaption, MessageBoxAlertButtons.LogOK, null, linkActionList);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <returns>DialogResult of the clicked button</returns> 
        public static DialogResult Show(MessageBoxAlertType alertType, string message)
        {
            // An empty title makes GetCaptionText fall back to the alert type's enum name.
            return Show(alertType, message, string.Empty, MessageBoxAlertButtons.OK);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <param name="titleCaption">The display string for the title bar of the MessageBox</param>
        /// <param name="action">Optional Action to do</param>
        /// <returns>DialogResult of the clicked button</returns>
        public static DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, Action action = null)
        {
            return Show(alertType, message, titleCaption, MessageBoxAlertButtons.OK, action);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <param name="alertButtons">See <see cref="MessageBoxAlertButtons"/>  for valid values</param>
        ///  <returns>DialogResult of the clicked button</returns>
        public static DialogResult Show(MessageBoxAlertType alertType, string message, MessageBoxAlertButtons alertButtons)
        {
            return Show(alertType, message, string.Empty, alertButtons);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <param name="titleCaption">The display string for the title bar of the MessageBox</param>
        /// <param name="alertButtons">See <see cref="MessageBoxAlertButtons"/>  for valid values</param>
        /// <param name="action">The Event Handler Assignment for ShowAgain Button</param>
        /// <returns>DialogResult of the clicked button</returns> 
        public static DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, Action action = null)
        {            
            // The caption is resolved here, so the overloads below receive final caption text
            // rather than an alert type.
            var caption = GetCaptionText(alertType, titleCaption);
            return Show(message, caption, alertButtons, action);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="message">The message text to display</param>
        /// <param name="titleCaption">The display string for the title bar of the MessageBox</param>
        /// <param name="alertButtons">See <see cref="MessageBoxAlertButtons"/>  for valid values</param>     
        /// <param name="action">Optional Action to do</param>
        /// <returns>DialogResult of the clicked button</returns> 
        public static DialogResult Show(string message, string titleCaption, MessageBoxAlertButtons alertButtons, Action action = null)
        {
            // Passes null for both parentForm and linkActionList, so this path never shows a
            // parent-owned dialog or links.
            return Show(message, titleCaption, alertButtons, null, null, action);
        }
                  
        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <param name="titleCaption">The display string for the title bar of the MessageBox</param>
        /// <param name="alertButtons">See <see cref="MessageBoxAlertButtons"/>  for valid values</param>
        /// <param name="parentForm">Parent Form.</param>
        /// <param name="linkActionList">An Optional ActionList which will bind onClick event to the actions passed</param>
        /// <returns>DialogResult of the clicked button</returns> 
        static DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, Form parentForm, IEnumerable<Action> linkActionList = null)
        {            
            // The caption is resolved before the call, because the overload below takes caption
            // text only.
            var caption = GetCaptionText(alertType, titleCaption);
            return Show(message, caption, alertButtons, parentForm, linkActionList);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="message">The message text to display</param>
        /// <param name="titleCaption">The display string for the title bar of the MessageBox</param>
        /// <param name="alertButtons">See <see cref="MessageBoxAlertButtons"/>  for valid values</param>
        /// <param name="parentForm">Parent Form.</param>
        /// <param name="linkActionList">An Optional ActionList which will bind onClick event to the actions passed</param>
        /// <param name="action">The Event Handler Assignment for Show Again Button</param>
        /// <returns>DialogResult of the clicked button</returns>
        static DialogResult Show(string message, string titleCaption, MessageBoxAlertButtons alertButtons, Form parentForm, IEnumerable<Action> linkActionList = null, Action action = null)
        {
            // List out the alert button types
            string buttonRightText = null;
            // Any text left null here reaches the button unchanged, which only matters for buttons
            // the setup methods leave visible.
            string buttonCenterText = null;
            string buttonLeftText = null;

            switch (alertButtons)
            {
                case MessageBoxAlertButtons.OK:
                    buttonCenterText = @"&OK";
                    break;

                case MessageBoxAlertButtons.OKCancel:
                    buttonRightText = @"&OK";
                    buttonLeftText = @"&Cancel";
                    break;

                case MessageBoxAlertButtons.YesNo:
                    buttonRightText = @"&Yes";
                    buttonLeftText = @"&No";
                    break;

                case MessageBoxAlertButtons.YesNoCancel:
                    buttonRightText = @"&Yes";
                    buttonCenterText = @"&No";
                    buttonLeftText = @"&Cancel";
                    break;

                case MessageBoxAlertButtons.EraseCancel:
                    buttonRightText = @"&Erase";
                    buttonLeftText = @"&Cancel";
                    break;

                case MessageBoxAlertButtons.RetryCancel:
                    buttonRightText = @"&Retry";
                    buttonLeftText = @"&Cancel";
                    break;

                // "View Log" is meant for the button whose click handler opens the log file; see
                // the argument order in the call below.
                case MessageBoxAlertButtons.LogOK:
                    buttonRightText = @"&View Log";
                    buttonLeftText = @"&OK";
                    break;

                case MessageBoxAlertButtons.ContinueCancel:
                    buttonRightText = @"&Continue";
                    buttonLeftText = @"&Cancel";
                    break;

                case MessageBoxAlertButtons.CancelTellMeMore:
                    buttonRightText = @"&Cancel";
                    buttonCenterText = @"&Tell me more";
                    break;

                case MessageBoxAlertButtons.CancelTellMeMoreContinue:
                    buttonRightText = @"&Continue";
                    buttonCenterText = @"&Tell me more";
                    buttonLeftText = @"&Cancel";
                    break;
            }

            // The callee's order is leftText, centerText, rightText, so buttonRightText lands in
            // leftText and buttonLeftText in rightText. For LogOK this puts "&View Log" on
            // btnLeft, the button wired to btnLeft_Click. The two-button setups also accept the
            // left button, so "&OK" or "&Yes" becomes the Enter key default. No footer, no
            // default-cancel suppression, standard close handling.
            return Show(message, titleCaption, alertButtons, buttonRightText, buttonCenterText, buttonLeftText, parentForm, linkActionList, null, null, false, false, action);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="alertType">'type' of the alert determines the caption</param>
        /// <param name="message">The message text to display</param>
        /// <param name="titleCaption">The display string for the title bar of the MessageBox</param>
        /// <param name="alertButtons">See <see cref="MessageBoxAlertButtons"/>  for valid values</param>
        /// <param name="leftText">Left button text</param>
        /// <param name="centerText">Centre button text</param>
        /// <param name="rightText">Right button text</param>
        /// <param name="parentForm">Parent Form.</param>
        /// <param name="linkActionList">An Optional ActionList which will bind onClick event to the actions passed</param>
        /// <param name="footerText">Optional Footer text at bottom of the message box</param>
        /// <param name="usingDefaultCancelBehavior">Create instance of new control for cancel option</param>
        /// <param name="controlBox">Control box option to close the popup using X button on the top right corner</param>
        /// <returns>
        /// DialogResult of the clicked button
        /// </returns>
        public static DialogResult Show(
            MessageBoxAlertType alertType, 
            string message,
            string titleCaption,
            MessageBoxAlertButtons alertButtons,
            string leftText,
            string centerText,
            string rightText,
            Form parentForm = null,
            IEnumerable<Action> linkActionList = null,
            string footerText = null,
            bool usingDefaultCancelBehavior = false,
            bool controlBox = true)
        {
            // Caption is resolved here; footerHyperLink is always null and defaultCancel always
            // false from this entry point.
            var caption = GetCaptionText(alertType, titleCaption);
            return Show(message, caption, alertButtons, leftText, centerText, rightText, parentForm, linkActionList, footerText, null, false, usingDefaultCancelBehavior, null, controlBox);
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="message">The message text to display</param>
        /// <param name="caption">The display string for the title bar of the MessageBox</param>
        /// <param name="alertButtons">See <see cref="MessageBoxAlertButtons"/>  for valid values</param>
        /// <param name="leftText">Left button text</param>
        /// <param name="centerText">Centre button text</param>
        /// <param name="rightText">Right button text</param>
        /// <param name="parentForm">Parent Form.</param>
        /// <param name="linkActionList">An Optional ActionList which will bind onClick event to the actions passed</param>
        /// <param name="footerText">Optional Footer text at bottom of the message box</param>
        /// <param name="footerHyperLink">Optional FooterHyperLink at bottom of the message box</param>
        /// <param name="defaultCancel">Set the default cancel button if Yes or No are used</param>
        /// <param name="usingDefaultCancelBehavior">Create instance of new control for cancel option</param>
        /// <param name="action">The Event Handler Assignment for Show Again Button</param>
        /// <param name="controlBox">Control box option to close the popup using X button on the top right corner</param>
        /// <returns>
        /// DialogResult of the clicked button
        /// </returns>
        public static DialogResult Show(
            string message,
            string caption,
            MessageBoxAlertButtons alertButtons,
            string leftText,
            string centerText,
            string rightText,
            Form parentForm = null,
            IEnumerable<Action> linkActionList = null,
            string footerText = null,
            string footerHyperLink = null,
            bool defaultCancel = false,
            bool usingDefaultCancelBehavior = false,
            Action action = null,
            bool controlBox = true)
        {  
            // The using block disposes the form once ShowDialog returns; the result is read before
            // disposal.
            using (var mba = new MessageBoxAlert())
            {
                // This must be set before ShowDialog, because FormClosing reads it to decide
                // whether a title bar close maps to the cancel button's result.
                mba._usingDefaultCancelBehavior = usingDefaultCancelBehavior;

                // Values not handled here leave all three designer buttons visible with no
                // DialogResult, AcceptButton or CancelButton set.
                switch (alertButtons)
                {
                    case MessageBoxAlertButtons.OK:
                        mba.SetupOneButton(centerText, DialogResult.OK, defaultCancel);
                        break;
                    case MessageBoxAlertButtons.OKCancel:
                        mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.OK, DialogResult.Cancel);
                        break;
                    case MessageBoxAlertButtons.YesNo:
                        mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.Yes, DialogResult.No);
                        break;
                    case MessageBoxAlertButtons.YesNoCancel:
                    // This shares the three-button layout, so it returns Yes, No or Cancel like
                    // YesNoCancel.
                    case MessageBoxAlertButtons.CancelTellMeMoreContinue:
                        mba.SetupYesNoCancel(leftText, centerText, rightText);
                        break;
                    case MessageBoxAlertButtons.LogOK:
                        // The left button returns Cancel, so clicking View Log opens the file and
                        // then closes the dialog with Cancel. The right button returns OK and is
                        // the Enter key default.
                        mba.SetupTwoButtonsAcceptRight(leftText, rightText, DialogResult.Cancel, DialogResult.OK);
                        break;
                    case MessageBoxAlertButtons.CancelTellMeMore:
                        mba.SetupCancelTellMeMore(centerText, leftText);
                        break;
                    case MessageBoxAlertButtons.EraseCancel:
                        mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.OK, DialogResult.Cancel);
                        // This puts the right button (Cancel) first in the tab order.
                        mba.btnRight.TabIndex = 0;
                        break;
                    case MessageBoxAlertButtons.RetryCancel:
                        mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.Retry, DialogResult.Cancel);
                        break;
                    case MessageBoxAlertButtons.ContinueCancel:
                        mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.OK, DialogResult.Cancel);
                        break;
                }

                // Links are only parsed when both actions and a complete tag pair exist. Otherwise
                // the raw text, tags included, goes to the plain label.
                if ((linkActionList != null) && (linkActionList.Any() && MessageBoxAlert.HasLinkText(message)))
                {
                    mba.SetLinkLabel(message, linkActionList);
                }
                else
                {
                    mba.lblMessage.Text = message;
                }

                if (!string.IsNullOrEmpty(footerText))
                {
                    // The footer can widen the form, so it is set before the dialog is shown and
                    // laid out.
                    mba.SetFooterText(footerText, footerHyperLink);
                }

                // The button stays hidden unless a callback is supplied.
                mba.btnDoNotShowAgain.Visible = action != null;
                
                if (action != null)
                {
                    // The callback runs first, then the form closes. The dialog result is whatever
                    // the button carries, and FormClosing may replace it with the cancel result.
                    mba.btnDoNotShowAgain.Click += (sender, e) =>
                    {
                        action();
                        mba.Close();
                    };
                }

                mba.lblTitleCaption.Text = caption;
                // With controlBox false the title bar X is removed, leaving the buttons as the
                // only way to close.
                mba.ControlBox = controlBox;

                // The window text and icon come from an MDI container; when several are open, the
                // last one enumerated wins.
                foreach (var openForm in Application.OpenForms.OfType<Form>())
                {
                    if (openForm.IsMdiContainer)
                    {
                        mba.Text = openForm.Text;
                        mba.Icon = openForm.Icon;
                    }
                }

                // With no owner, ShowDialog uses the active window as owner.
                return (parentForm != null) ? mba.ShowDialog(parentForm) : mba.ShowDialog();
            }
        }

        /// <summary>
        /// Sets the footer text.
        /// </summary>
        /// <param name="footerText">Optional Footer text at bottom of the message box</param>
        /// <param name="footerHyperLink">Optional FooterHyperLink at bottom of the message box</param>
        private void SetFooterText(string footerText, string footerHyperLink)
        {
            // The footer is hidden by default and shown only when there is footer text.
            this.footerArea.Visible = true;
            if (string.IsNullOrEmpty(footerHyperLink))
            {
                this.footerArea.Content = footerText;
            }
            else
            {
                this.footerArea.ContentWithHyperLink(footerText, footerHyperLink);
            }
            
            this.footerArea.NotificationImage = Resources.WarningImage;
            // Width keeps a margin on the right equal to twice the footer's left offset. Example:
            // footer Left 12 and Right 400 give a width of at least 424. The form is never
            // narrowed.
            Width = Math.Max(Width, this.footerArea.Right + (2 * this.footerArea.Left));            
        }

        /// <summary>
        /// Adjust the Form Width for overlapping controls
        /// </summary>
        private void AdjustFormWidthForOverlappingControls()
        {
            // This is the horizontal gap between the end of the caption label and the logo. It
            // goes negative when a long caption runs under the logo.
            var spaceBetweenControls = this.pictureBox1.Location.X - (this.lblTitleCaption.Location.X + this.lblTitleCaption.Width);
            if (spaceBetweenControls < 15)
            {
                // Widens by the shortfall so the gap becomes 15 pixels. Example: a gap of 10 adds
                // 5; a gap of -20 adds 35.
                this.Width += (15 - spaceBetweenControls);
            }
        }
        
        /// <summary>
        /// Gets the caption based on the alert type
        /// </summary>
        /// <param name="alertType">Title type</param>
        /// <param name="titleCaption">Specific Title</param>
        /// <returns>Caption text based on the alert type</returns>
        private static string GetCaptionText(MessageBoxAlertType alertType, string titleCaption)
        {
            // An empty or null title falls back to the enum name of the alert type, such as
            // "Error".
            return string.IsNullOrEmpty(titleCaption) ? alertType.ToString() : titleCaption;
        }

        /// <summary>
        /// Determines whether [has link text] [the specified message].
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>true if message consists of links, false otherwise</returns>
        private static bool HasLinkText(string message)
        {
            // The comparison is ordinal, so the tag match is exact and case sensitive.
            var linkStartIndex = message.IndexOf(LINKSTART, StringComparison.Ordinal);
            // The end tag only counts when it appears after the first start tag. "</LINK>x<LINK>"
            // alone returns false.
            return linkStartIndex >= 0 && message.IndexOf(LINKEND, linkStartIndex + LINKSTART.Length, StringComparison.Ordinal) > 0;
        }

        /// <summary>
        /// Sets the hyperlinks inside the popup
        /// </summary>
        /// <param name="message">The message consists of hyperlink(s)</param>
        /// <param name="linkActionList">The link actions.</param>
        private void SetLinkLabel(string message, IEnumerable<Action> linkActionList)
        {
            // Defensive guard; the only shown caller already checks for null.
            if (linkActionList == null)
            {
                throw new ArgumentNullException("linkActionList");
            }

            // Clears any designer-defined link so only the parsed ranges are clickable.
            this.linkLabel.Links.Clear();

            // Actions pair with tag pairs in order: the first action goes to the first tagged
            // span, and so on. Surplus actions are dropped by the break below. Surplus tags stay
            // in the text as literal characters.
            foreach (var linkAction in linkActionList)
            {
                var linkLength = 0;
                // The search always starts at the beginning, because tags handled earlier have
                // already been removed from the message.
                var linkStart = message.IndexOf(LINKSTART, StringComparison.Ordinal);
                if (linkStart < 0)
                {
                    break;
                }

                // Removing the start tag first means linkStart now indexes the first character of
                // link text in the final string.
                message = message.Substring(0, linkStart) + message.Substring(linkStart + LINKSTART.Length);
                var linkEnd = message.IndexOf(LINKEND, StringComparison.Ordinal);
                // When no end tag follows, the length stays 0 and the link covers no characters.
                if (linkEnd > linkStart)
                {
                    message = message.Substring(0, linkEnd) + message.Substring(linkEnd + LINKEND.Length);
                    // Example: "See <LINK>help</LINK> now" gives linkStart 4 and, after the start
                    // tag is removed, linkEnd 8. That yields the link (4, 4) over "help" and the
                    // text "See help now".
                    linkLength = linkEnd - linkStart;
                }

                // The Action is stored as LinkData; linkLabel_LinkClicked recognises it by type
                // and invokes it.
                this.linkLabel.Links.Add(linkStart, linkLength, linkAction);
            }

            this.linkLabel.Text = message;
            // The link label replaces lblMessage in place, so it copies its geometry and font
            // before lblMessage is hidden.
            this.linkLabel.Location = this.lblMessage.Location;
            this.linkLabel.Size = this.lblMessage.Size;
            this.linkLabel.Padding = this.lblMessage.Padding;
            this.linkLabel.Font = this.lblMessage.Font;
            this.linkLabel.MaximumSize = this.lblMessage.MaximumSize;
            this.linkLabel.MinimumSize = this.lblMessage.MinimumSize;
            this.linkLabel.Visible = true;
            this.lblMessage.Visible = false;
            this.linkLabel.BringToFront();
        }      

        public static DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText, string linkLabelText, int linkLabelPositionX, int linkLabelPositionY, string helpHyperlink = null)
        {
            using (var mba = new MessageBoxAlert())
            {
                SetMessageBoxParams(alertType, message, titleCaption, alertButtons, leftText, centerText, rightText, mba);

                if (!string.IsNullOrEmpty(linkLabelText))
                {
                    // LinkData here is a help topic string, which the click handler sends to
                    // HelpUtility.
                    mba.linkLabel.Visible = true;
                    mba.linkLabel.Text = linkLabelText;
                    // Coordinates are relative to panelBody, the link label's parent, and are
                    // taken as given.
                    mba.linkLabel.Location = new Point(linkLabelPositionX, linkLabelPositionY);
                    // The whole text forms a single link.
                    mba.linkLabel.Links.Add(0, linkLabelText.Length, helpHyperlink);
                    mba.linkLabel.BringToFront();                  
                }

                SetMessageBoxTextAndIconForOpenForms(mba);
                return mba.ShowDialog();
            }
        }


        public static DialogResult Show(MessageBoxAlertType alertType, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText, string linkLabelText, int linkAreaStart, int linkAreaLength, string helpHyperlink = null)
        {
            using (var mba = new MessageBoxAlert())
            {
                // The message is empty here; linkLabelText carries all the body text and sits on
                // lblMessage's position.
                SetMessageBoxParams(alertType, string.Empty, titleCaption, alertButtons, leftText, centerText, rightText, mba);

                if (!string.IsNullOrEmpty(linkLabelText))
                {
                    mba.linkLabel.Visible = true;
                    mba.linkLabel.Text = linkLabelText;
                    mba.linkLabel.Location = mba.lblMessage.Location;
                    mba.linkLabel.Padding = mba.lblMessage.Padding;
                    // The caller supplies the range. Links.Add throws if it does not fit inside
                    // linkLabelText.
                    mba.linkLabel.Links.Add(linkAreaStart, linkAreaLength, helpHyperlink);
                    mba.linkLabel.BringToFront();
                }

                SetMessageBoxTextAndIconForOpenForms(mba);
                return mba.ShowDialog();
            }
        }

        /// <summary>
        /// Displays the specified alert and returns a result.
        /// </summary>
        /// <param name="linkLabelText">String to be displayed in the hyperlink control</param>
        /// <param name="linkLabelPositionX">X Position of the hyperlink control within the hyperlink form</param>
        /// <param name="linkLabelPositionY">Y Position of the hyperlink control within the hyperlink form</param>
        /// <param name ="action">Link action that is going to be performed once the link is clicked</param>
        /// <returns>DialogResult of the clicked button</returns>
        public static DialogResult Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText, string linkLabelText, int linkLabelPositionX, int linkLabelPositionY, Action action, string footerText = null, string footerHyperLink = null)
        {
            using (var mba = new MessageBoxAlert())
            {
                // The footer is applied through SetMessageBoxParams so it can widen the form
                // before the link is placed.
                SetMessageBoxParams(alertType, message, titleCaption, alertButtons, leftText, centerText, rightText, mba, false, footerText, footerHyperLink);

                if (!string.IsNullOrEmpty(linkLabelText))
                {
                    mba.linkLabel.Visible = true;
                    mba.linkLabel.Text = linkLabelText;
                    mba.linkLabel.Location = new Point(linkLabelPositionX, linkLabelPositionY);
                    // LinkData is an Action, so clicking runs the callback instead of opening
                    // help.
                    mba.linkLabel.Links.Add(0, linkLabelText.Length, action);
                    mba.linkLabel.BringToFront();
                }

                SetMessageBoxTextAndIconForOpenForms(mba);
                return mba.ShowDialog();
            }
        }

        /// <summary>
        /// Window text and icon are copied from each MDI container in turn, so the last one
        /// enumerated wins.
        /// </summary>
        private static void SetMessageBoxTextAndIconForOpenForms(MessageBoxAlert mba)
        {
            foreach (var openForm in Application.OpenForms.OfType<Form>().Where(form => form.IsMdiContainer))
            {
                mba.Text = openForm.Text;
                mba.Icon = openForm.Icon;
            }
        }

        /// <summary>
        /// The button mapping mirrors the main Show overload.
        /// </summary>
        private static void SetMessageBoxParams(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText, MessageBoxAlert mba, bool defaultCancel = false, string footerText = null, string footerHyperLink = null)
        {
            string caption = GetCaptionText(alertType, titleCaption);
            switch (alertButtons)
            {
                case MessageBoxAlertButtons.OK:
                    mba.SetupOneButton(centerText, DialogResult.OK, defaultCancel);
                    break;
                case MessageBoxAlertButtons.OKCancel:
                    mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.OK, DialogResult.Cancel);
                    break;
                case MessageBoxAlertButtons.YesNo:
                    mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.Yes, DialogResult.No);
                    break;
                case MessageBoxAlertButtons.YesNoCancel:
                case MessageBoxAlertButtons.CancelTellMeMoreContinue:
                    mba.SetupYesNoCancel(leftText, centerText, rightText);
                    break;
                case MessageBoxAlertButtons.LogOK:
                    mba.SetupTwoButtonsAcceptRight(leftText, rightText, DialogResult.Cancel, DialogResult.OK);
                    break;
                case MessageBoxAlertButtons.CancelTellMeMore:
                    mba.SetupCancelTellMeMore(centerText, leftText);
                    break;
                case MessageBoxAlertButtons.EraseCancel:
                    mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.OK, DialogResult.Cancel);
                    mba.btnRight.TabIndex = 0;
                    break;
                case MessageBoxAlertButtons.RetryCancel:
                    mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.Retry, DialogResult.Cancel);
                    break;
                case MessageBoxAlertButtons.ContinueCancel:
                    mba.SetupTwoButtonsAcceptLeft(leftText, rightText, DialogResult.OK, DialogResult.Cancel);
                    break;
            }

            if (!string.IsNullOrEmpty(footerText))
            {
                mba.SetFooterText(footerText, footerHyperLink);
            }

            // The message is set after the footer; this path never parses link tags, so any tags
            // show as literal text.
            mba.lblMessage.Text = message;
            mba.lblTitleCaption.Text = caption;
        }


        /// <summary>
        /// Handles the LinkClicked event of the LinkLabel Control.
        /// </summary>
        /// <param name="sender">Linklabel control</param>
        /// <param name="e">LinkClicked Event Arguments</param>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData is either a help topic string or an Action, depending on which overload
            // added the link; the two casts are mutually exclusive.
            var helpLink = e.Link.LinkData as string;
            if (!string.IsNullOrWhiteSpace(helpLink))
            {
                // Blank strings are ignored, so a link added with a null helpHyperlink does
                // nothing when clicked.
                HelpUtility.LaunchHelp(helpLink, this);
            }

            var action = e.Link.LinkData as Action;
            if (action != null)
            {
                action();
            }
        }
                       
        /// <summary>
        /// Setups the yes no cancel.
        /// </summary>
        /// <param name="leftText">The left text.</param>
        /// <param name="centerText">The center text.</param>
        /// <param name="rightText">The right text.</param>
        private void SetupYesNoCancel(string leftText, string centerText, string rightText)
        {
            this.btnLeft.Text = leftText;
            // The left button is Yes and is the Enter key default; the right button is Cancel and
            // answers Escape.
            this.btnLeft.DialogResult = DialogResult.Yes;
            this.AcceptButton = this.btnLeft;

            this.btnCentre.Text = centerText;
            this.btnCentre.DialogResult = DialogResult.No;

            this.btnRight.Text = rightText;
            this.btnRight.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnRight;
        }

        /// <summary>
        /// Setups the cancel tell me more.
        /// </summary>
        /// <param name="centerText">The center text.</param>
        /// <param name="leftText">The left text.</param>
        private void SetupCancelTellMeMore(string centerText, string leftText)
        {
            // Only the left and centre buttons are shown. The left button is both the accept and
            // cancel button, so Enter and Escape both return Cancel; only clicking the centre
            // button returns Yes.
            this.btnRight.Visible = false;
            this.btnLeft.Text = leftText;
            this.btnLeft.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnLeft;
            this.btnCentre.Text = centerText;
            this.btnCentre.DialogResult = DialogResult.Yes;
            this.AcceptButton = this.btnLeft;
        }

        /// <summary>
        /// Setups the one button.
        /// </summary>
        /// <param name="centerText">The center text.</param>
        /// <param name="centreResult">The centre result.</param>
        /// <param name="defaultCancel">If set to true the default cancel button gets set</param>
        private void SetupOneButton(string centerText, DialogResult centreResult, bool defaultCancel)
        {
            this.btnLeft.Visible = false;
            this.btnRight.Visible = false;
            this.btnCentre.Text = centerText;
            this.btnCentre.DialogResult = centreResult;
            this.AcceptButton = this.btnCentre;

            // With defaultCancel set there is no cancel button, so Escape does nothing and
            // FormClosing leaves the result of a title bar close alone.
            if (!defaultCancel)
            {
                this.CancelButton = this.btnCentre;
            }
        }
                         
        /// <summary>
        /// Setups the two buttons accept left.
        /// </summary>
        /// <param name="leftText">The left text.</param>
        /// <param name="rightText">The right text.</param>
        /// <param name="leftResult">The left result.</param>
        /// <param name="rightResult">The right result.</param>
        private void SetupTwoButtonsAcceptLeft(string leftText, string rightText, DialogResult leftResult, DialogResult rightResult)
        {
            this.btnCentre.Visible = false;
            this.btnLeft.Text = leftText;
            this.btnLeft.DialogResult = leftResult;
            // The left button returns leftResult on Enter; the right button returns rightResult on
            // Escape and on a title bar close.
            this.AcceptButton = this.btnLeft;
            this.btnRight.Text = rightText;
            this.btnRight.DialogResult = rightResult;
            this.CancelButton = this.btnRight;
        }

        /// <summary>
        /// Setups the two buttons accept right.
        /// </summary>
        /// <param name="leftText">The left text.</param>
        /// <param name="rightText">The right text.</param>
        /// <param name="leftResult">The left result.</param>
        /// <param name="rightResult">The right result.</param>
        private void SetupTwoButtonsAcceptRight(string leftText, string rightText, DialogResult leftResult, DialogResult rightResult)
        {
            this.btnCentre.Visible = false;
            this.btnLeft.Text = leftText;
            this.btnLeft.DialogResult = leftResult;
            // This mirrors the accept-left layout: Escape and the title bar X give the left
            // button's result, and Enter gives the right one.
            this.CancelButton = this.btnLeft;
            this.btnRight.Text = rightText;
            this.btnRight.DialogResult = rightResult;
            this.AcceptButton = this.btnRight;
        }

        private void MessageBoxAlert_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A title bar X or Alt+F4 close reports the cancel button's result instead of the
            // form's default Cancel. This is skipped when the caller asked for default cancel
            // behaviour. Mono reports a button's close as UserClosing too, with its own result.
            if ((this.CancelButton != null)
                && (e.CloseReason == CloseReason.UserClosing)
                && (this.DialogResult == DialogResult.Cancel)
                && !this._usingDefaultCancelBehavior)
            {
                this.DialogResult = this.CancelButton.DialogResult;
            }

            // This runs on every close, so the static path never outlives the dialog that set it.
            _logPath = string.Empty;
        }

        /// <summary>
        /// This handler is attached to btnLeft in every layout, but it only acts while a log path
        /// is set and the file exists. The button's own DialogResult still closes the form
        /// afterwards.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_shownLogPath))
            {
                return;
            }

            if (System.IO.File.Exists(_shownLogPath) == false)
            {
                return;
            }

            Win32Wrapper.LaunchTextFile(_shownLogPath);
        }

        /// <summary>
        /// Show error message box for exception
        /// </summary>
        /// <param name="ex">The exception occurred</param>
        /// <param name="getInnerException">To display inner exception for the exception</param>
        public static void ShowErrorMessage(Exception ex, bool getInnerException)
        {
            // Falls back to the outer message unless the innermost one is requested.
            ShowErrorMessage(getInnerException ? ex.GetInnermostException().Message : ex.Message);
        }

        /// <summary>
        /// Show error message box for error message
        /// </summary>
        /// <param name="message">message to show</param>
        public static void ShowErrorMessage(string message)
        {
            // The title is fixed to "Error" with a single OK button.
            Show(MessageBoxAlertType.Error, message, "Error");
        }

        /// <summary>
        /// Show message box
        /// </summary>
        /// <param name="messageBoxAlertType">Type of the message box alert</param>
        /// <param name="message">Message to display</param>
        /// <param name="form">Form where the message box to display</param>
        /// <returns>Successful or not</returns>
        public static DialogResult Show(MessageBoxAlertType messageBoxAlertType, string message, Form form)
        {
            // Routes to the private overload that passes the owner form to ShowDialog.
            return Show(messageBoxAlertType, message, string.Empty, MessageBoxAlertButtons.OK, form);
        }

        #region IMessageBoxAlert explicit implementation

        /// <summary>
        /// Instance members forward to the static API so callers can work through the interface;
        /// the instance itself is never shown.
        /// </summary>
        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message)
        {
            return Show(alertType, message);
        }

        void IMessageBoxAlert.ShowErrorMessage(string message)
        {
            ShowErrorMessage(message);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message, string titleCaption)
        {
            return Show(alertType, message, titleCaption);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message, MessageBoxAlertButtons alertButtons)
        {
            return Show(alertType, message, alertButtons);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons)
        {
            return Show(alertType, message, titleCaption, alertButtons);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText, Form parentForm, IEnumerable<Action> linkActionList)
        {
            return Show(alertType, message, titleCaption, alertButtons, leftText, centerText, rightText, parentForm, linkActionList);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText, bool controlBox, Form parentForm, IEnumerable<Action> linkActionList)
        {
            // The named argument is needed because several optional parameters sit between
            // linkActionList and controlBox.
            return Show(alertType, message, titleCaption, alertButtons, leftText, centerText, rightText, parentForm, linkActionList, controlBox: controlBox);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText, string linkLabelText, int linkAreaStart, int linkAreaLength, string helpHyperlink)
        {
            return Show(alertType, titleCaption, alertButtons, leftText, centerText, rightText, linkLabelText, linkAreaStart, linkAreaLength, helpHyperlink);    
        }

        void IMessageBoxAlert.ShowErrorMessage(Exception ex, bool getInnerException)
        {
            ShowErrorMessage(ex, getInnerException);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType messageBoxAlertType, string message, Form form)
        {
            return Show(messageBoxAlertType, message, form);
        }

        DialogResult IMessageBoxAlert.ShowLog(MessageBoxAlertType alertType, string message, string titleCaption, string logPath, IEnumerable<Action> linkActionList)
        {
            return ShowLog(alertType, message, titleCaption, logPath, linkActionList);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText,
            string linkLabelText, int linkLabelPositionX, int linkLabelPositionY, string hpyerlink)
        {
            return Show(alertType, message, titleCaption, alertButtons, leftText, centerText, rightText,
            linkLabelText, linkLabelPositionX, linkLabelPositionY, hpyerlink);
        }

        DialogResult IMessageBoxAlert.Show(MessageBoxAlertType alertType, string message, string titleCaption, MessageBoxAlertButtons alertButtons, string leftText, string centerText, string rightText,
            string linkLabelText, int linkLabelPositionX, int linkLabelPositionY, Action action)
        {
            return Show(alertType, message, titleCaption, alertButtons, leftText, centerText, rightText,
            linkLabelText, linkLabelPositionX, linkLabelPositionY, action);
        }
        #endregion

        #region Generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoxAlert));
            this.lblTitleCaption = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panelBody = new System.Windows.Forms.Panel();
            this.footerArea = new VALNEVIK.Huxley.UI.Framework.Controls.NotificationControl();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.panelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtonsContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDoNotShowAgain = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnCentre = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelBody.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelButtonsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitleCaption
            // 
            resources.ApplyResources(this.lblTitleCaption, "lblTitleCaption");
            this.lblTitleCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleCaption.ForeColor = System.Drawing.Color.Black;
            this.lblTitleCaption.Name = "lblTitleCaption";
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Controls.Add(this.lblTitleCaption);
            resources.ApplyResources(this.panelTitle, "panelTitle");
            this.panelTitle.Name = "panelTitle";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::VALNEVIK.Huxley.UI.API.Properties.Resources.VALNEVIK_logo_small_jpeg;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoEllipsis = true;
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.UseMnemonic = false;
            // 
            // panelBody
            // 
            resources.ApplyResources(this.panelBody, "panelBody");
            this.panelBody.Controls.Add(this.footerArea);
            this.panelBody.Controls.Add(this.linkLabel);
            this.panelBody.Controls.Add(this.lblMessage);
            this.panelBody.Name = "panelBody";
            // 
            // footerArea
            // 
            resources.ApplyResources(this.footerArea, "footerArea");
            this.footerArea.BackColor = System.Drawing.Color.Transparent;
            this.footerArea.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(209)))), ((int)(((byte)(105)))));
            this.footerArea.BorderWidth = 1F;
            this.footerArea.Content = "";
            this.footerArea.CornerRadius = 5F;
            this.footerArea.Name = "footerArea";
            this.footerArea.NotificationImage = null;
            // 
            // linkLabel
            // 
            resources.ApplyResources(this.linkLabel, "linkLabel");
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.TabStop = true;
            this.linkLabel.UseMnemonic = false;
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // panelBottom
            // 
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Controls.Add(this.panelButtonsContainer, 0, 0);
            this.panelBottom.Name = "panelBottom";
            // 
            // panelButtonsContainer
            // 
            resources.ApplyResources(this.panelButtonsContainer, "panelButtonsContainer");
            this.panelButtonsContainer.Controls.Add(this.btnDoNotShowAgain);
            this.panelButtonsContainer.Controls.Add(this.btnLeft);
            this.panelButtonsContainer.Controls.Add(this.btnCentre);
            this.panelButtonsContainer.Controls.Add(this.btnRight);
            this.panelButtonsContainer.Name = "panelButtonsContainer";
            // 
            // btnDoNotShowAgain
            // 
            resources.ApplyResources(this.btnDoNotShowAgain, "btnDoNotShowAgain");
            this.btnDoNotShowAgain.Name = "btnDoNotShowAgain";
            this.btnDoNotShowAgain.UseVisualStyleBackColor = true;
            // 
            // btnLeft
            // 
            resources.ApplyResources(this.btnLeft, "btnLeft");
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnCentre
            // 
            resources.ApplyResources(this.btnCentre, "btnCentre");
            this.btnCentre.Name = "btnCentre";
            this.btnCentre.UseVisualStyleBackColor = true;
            // 
            // btnRight
            // 
            resources.ApplyResources(this.btnRight, "btnRight");
            this.btnRight.Name = "btnRight";
            this.btnRight.UseVisualStyleBackColor = true;
            // 
            // MessageBoxAlert
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxAlert";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessageBoxAlert_FormClosing);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelBody.ResumeLayout(false);
            this.panelBody.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelButtonsContainer.ResumeLayout(false);
            this.panelButtonsContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Static state shared across all dialogs; ShowLog sets it and the next dialog clears it.
        /// </summary>
        private static string _logPath = string.Empty;

        /// <summary>
        /// The log path of the ShowLog call that made this dialog. Mono closes the dialog, and so
        /// clears the static path, before the clicked button's handler runs.
        /// </summary>
        private readonly string _shownLogPath = _logPath;

        private IContainer components;
        private Label lblTitleCaption;
        private Panel panelTitle;
        private Label lblMessage;
        private PictureBox pictureBox1;
        private Panel panelBody;
        private LinkLabel linkLabel;
        private NotificationControl footerArea;
        private TableLayoutPanel panelBottom;
        private FlowLayoutPanel panelButtonsContainer;
        private Button btnDoNotShowAgain;
        private Button btnLeft;
        private Button btnCentre;
        private Button btnRight;     
        #endregion
    }
}
