/*
 * Tests MessageBoxAlert, the modal message form behind several static Show overloads. Each test
 * starts the dialog through the UI helper, inspects the shown form and clicks a named button. It
 * then checks the DialogResult the Show call returned. Other tests check how markup in the message
 * and footer becomes clickable links. The last test checks how ShowLog opens its log file only
 * when the file exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VALNEVIK.Huxley.UI.Framework.Controls;
using VALNEVIK.Huxley.UI.Utilities;
using Xunit;

namespace Tests
{
    public class MessageBoxAlertTests
    {
        /// <summary>
        /// The same three positions (left, centre, right) map to different results per layout.
        /// YesNoCancel's centre returns No, while CancelTellMeMore's centre returns Yes.
        /// </summary>
        [Theory]
        [InlineData(MessageBoxAlertButtons.OK, "btnCentre", DialogResult.OK)]
        [InlineData(MessageBoxAlertButtons.YesNo, "btnLeft", DialogResult.Yes)]
        [InlineData(MessageBoxAlertButtons.YesNo, "btnRight", DialogResult.No)]
        [InlineData(MessageBoxAlertButtons.RetryCancel, "btnLeft", DialogResult.Retry)]
        [InlineData(MessageBoxAlertButtons.YesNoCancel, "btnCentre", DialogResult.No)]
        [InlineData(MessageBoxAlertButtons.YesNoCancel, "btnRight", DialogResult.Cancel)]
        [InlineData(MessageBoxAlertButtons.CancelTellMeMore, "btnCentre", DialogResult.Yes)]
        [InlineData(MessageBoxAlertButtons.CancelTellMeMoreContinue, "btnLeft", DialogResult.Yes)]
        public void AlertReturnsTheResultOfTheClickedButton(MessageBoxAlertButtons buttons, string button, DialogResult expected)
        {
            var result = UI.ClickWhenShown<MessageBoxAlert>(button, () => MessageBoxAlert.Show(MessageBoxAlertType.Question, "Save the changes?", "Sales", buttons),
                form =>
                {
                    Assert.Equal("Sales", UI.Find<Label>(form, "lblTitleCaption").Text);
                    Assert.Equal("Save the changes?", UI.Find<Label>(form, "lblMessage").Text);
                    // A non-empty caption shows that the layout gave the clicked button a label.
                    Assert.NotEqual("", UI.Find<Button>(form, button).Text);
                });

            Assert.Equal(expected, result);
        }

        [Theory]
        [InlineData(MessageBoxAlertButtons.RetryCancel, DialogResult.Retry)]
        [InlineData(MessageBoxAlertButtons.ContinueCancel, DialogResult.OK)]
        public void LinkLabelAlertsAcceptTheLeftButtonAndCancelWithTheRight(MessageBoxAlertButtons buttons, DialogResult expected)
        {
            // In this overload the centre button is hidden and the right button is the form's
            // cancel button. The left button accepts, returning Retry for RetryCancel and OK for
            // ContinueCancel.
            var result = UI.ClickWhenShown<MessageBoxAlert>("btnLeft",
                () => MessageBoxAlert.Show(MessageBoxAlertType.Question, "Sync failed", "Sync", buttons, "&Go", null, "&Cancel", "Why?", 10, 10, "sync"),
                form =>
                {
                    Assert.False(UI.Find<Button>(form, "btnCentre").Visible);
                    Assert.Equal(DialogResult.Cancel, ((Button)form.CancelButton).DialogResult);
                });

            Assert.Equal(expected, result);
        }

        [Fact]
        public void TwoButtonsAcceptingRightAndCancelTellMeMoreReturnTheirButtonsResults()
        {
            // ShowLog's right button returns OK; the log path does not exist here.
            Assert.Equal(DialogResult.OK, UI.ClickWhenShown<MessageBoxAlert>("btnRight",
                () => MessageBoxAlert.ShowLog(MessageBoxAlertType.Error, "Import failed", "/no/such.log")));

            // In the CancelTellMeMore layout with a null third label, the right button is hidden,
            // and "Tell me more" in the centre returns Yes.
            var tellMeMore = UI.ClickWhenShown<MessageBoxAlert>("btnCentre",
                () => MessageBoxAlert.Show(MessageBoxAlertType.Information, "New feature", "", MessageBoxAlertButtons.CancelTellMeMore, "Cancel", "Tell me more", null),
                form => Assert.False(UI.Find<Button>(form, "btnRight").Visible));
            Assert.Equal(DialogResult.Yes, tellMeMore);
        }

        [Fact]
        public void CaptionFallsBackToTheAlertType()
        {
            // With no caption given, the alert type's name is used as the title.
            UI.ClickWhenShown<MessageBoxAlert>("btnCentre", () => MessageBoxAlert.Show(MessageBoxAlertType.Information, "Done"),
                form => Assert.Equal("Information", UI.Find<Label>(form, "lblTitleCaption").Text));
        }

        [Fact]
        public void TaggedTextBecomesALinkThatRunsItsAction()
        {
            var clicked = 0;
            // The LINK tags are removed from the shown text and become a link over the tagged
            // word. "See " is 4 characters, so the link starts at 4 and "help" spans 4. Clicking
            // it runs the first action in the list.
            var result = UI.ClickWhenShown<MessageBoxAlert>("btnCentre",
                () => MessageBoxAlert.Show("See <LINK>help</LINK> now", "Tip", MessageBoxAlertButtons.OK, "OK", "OK", "OK", linkActionList: new Action[] { () => clicked++ }),
                form =>
                {
                    var link = UI.Find<LinkLabel>(form, "linkLabel");
                    Assert.True(link.Visible);
                    Assert.Equal("See help now", link.Text);
                    Assert.Equal(4, link.Links[0].Start);
                    Assert.Equal(4, link.Links[0].Length);
                    UI.ClickLink(link);
                });

            Assert.Equal(1, clicked);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void DoNotShowAgainRunsItsActionAndCloses()
        {
            var asked = false;
            // The button is visible because an action was supplied. Clicking it runs the action
            // and closes the dialog.
            UI.ClickWhenShown<MessageBoxAlert>("btnDoNotShowAgain",
                () => MessageBoxAlert.Show(MessageBoxAlertType.Information, "Tip", "Tip", MessageBoxAlertButtons.OK, () => asked = true),
                form => Assert.True(UI.Find<Button>(form, "btnDoNotShowAgain").Visible));

            Assert.True(asked);
        }

        [Fact]
        public void ErrorMessageShowsTheInnermostException()
        {
            // Three nested exceptions; the dialog shows only the innermost message, under an
            // "Error" caption.
            var error = new InvalidOperationException("outer", new Exception("middle", new Exception("root cause")));

            UI.ClickWhenShown<MessageBoxAlert, int>("btnCentre", () => { MessageBoxAlert.ShowErrorMessage(error, true); return 0; },
                form =>
                {
                    Assert.Equal("Error", UI.Find<Label>(form, "lblTitleCaption").Text);
                    Assert.Equal("root cause", UI.Find<Label>(form, "lblMessage").Text);
                });
        }

        [Fact]
        public void FooterShowsTheNotificationWithItsLink()
        {
            // The footer strips its LINK tags like the message does. "Keep a copy. " is 13
            // characters, so the link starts at 13, and "Read more" spans 9. The link carries the
            // footer hyperlink as its LinkData.
            UI.ClickWhenShown<MessageBoxAlert>("btnCentre",
                () => MessageBoxAlert.Show("Saved", "Backup", MessageBoxAlertButtons.OK, null, "OK", null, footerText: "Keep a copy. <LINK>Read more</LINK>", footerHyperLink: "https://example.test/backup"),
                form =>
                {
                    var footer = UI.Find<NotificationControl>(form, "footerArea");
                    Assert.True(footer.Visible);
                    Assert.Equal("Keep a copy. Read more", footer.Content);
                    Assert.NotNull(footer.NotificationImage);
                    var link = UI.Find<LinkLabel>(footer, "contentText").Links[0];
                    Assert.Equal(13, link.Start);
                    Assert.Equal(9, link.Length);
                    Assert.Equal("https://example.test/backup", link.LinkData);
                });
        }

        [Fact]
        public void ViewLogOpensTheLogOnlyWhenItExists()
        {
            // A temp file guarantees the log exists. UI.Opened is read first to discard earlier
            // openings.
            var log = Path.GetTempFileName();
            UI.Opened();

            var result = UI.ClickWhenShown<MessageBoxAlert>("btnLeft", () => MessageBoxAlert.ShowLog(MessageBoxAlertType.Error, "Import failed", log),
                form => Assert.Equal("View Log", UI.Find<Button>(form, "btnLeft").Text.Replace("&", "")));
            // View Log opens the file and then closes the dialog with Cancel.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(new[] { log }, UI.Opened());

            File.Delete(log);
            // Once the file is deleted, the same click opens nothing.
            UI.ClickWhenShown<MessageBoxAlert>("btnLeft", () => MessageBoxAlert.ShowLog(MessageBoxAlertType.Error, "Import failed", log));
            Assert.Empty(UI.Opened());
        }
    }
}
