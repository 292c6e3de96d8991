/*
 * Tests the alert raised when help is requested while the user prefers offline help. Each test
 * drives the modal alert through the shared UI helper and checks what the click caused: saved
 * preferences, recorded help pages, telemetry or opened files. The constructor builds a New
 * Zealand context for user 7 that prefers offline help, and routes the preference service and
 * preferences through mocks so saving can be observed. It then re-initialises the static
 * HelpUtility. HelpUtility is process-wide, so Dispose resets it again. That keeps one test's
 * setup from leaking into the next.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Moq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Interfaces;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Properties;
using VALNEVIK.Huxley.UI.Framework.Utilities;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.Utilities.FileSystem;
using VALNEVIK.Huxley.Utilities.Win32;
using Xunit;

namespace Tests
{
    public class HelpFileNotFoundAlertTests : IDisposable
    {
        private readonly Mock<IUIContext> _context;
        private readonly Mock<IUserPreferencesService> _preferencesService = new Mock<IUserPreferencesService>();
        private readonly Mock<IUserPreferences> _preferences = new Mock<IUserPreferences>();
        private readonly Mock<ITelemetryTracker> _tracker = new Mock<ITelemetryTracker>();

        public HelpFileNotFoundAlertTests()
        {
            var user = new Mock<IUIUser>();
            user.Setup(u => u.Id).Returns(7);
            // Starting with useInternetHelp false is what makes LaunchHelp show
            // HelpFileNotFoundAlert instead of opening a page straight away.
            _context = Contexts.Create(ComplianceRegion.NewZealand, user: user.Object, useInternetHelp: false);
            _context.Setup(c => c.CreateService<IUserPreferencesService>(false)).Returns(_preferencesService.Object);
            _preferencesService.Setup(s => s.GetPreferences(7)).Returns(_preferences.Object);
            // SetupProperty turns UseInternetHelp into a real get/set property starting at false,
            // so the test can later read back the value the alert wrote.
            _preferences.SetupProperty(p => p.UseInternetHelp, false);
            HelpUtility.ResetHelpUtility();
            HelpUtility.InitializeHelpUtility(_context.Object, null, _tracker.Object);
            // Reading the recorded help pages here discards anything left over, so later
            // assertions see only this test's launches.
            UI.HelpShown();
        }

        public void Dispose()
        {
            HelpUtility.ResetHelpUtility();
        }

        [Fact]
        public void YesWithTheBoxTickedSavesOnlineHelpAndOpensThePageOnline()
        {
            // LaunchHelp blocks inside the modal alert; the inspector runs on the shown form
            // before btnYes is clicked. The lambda returns 0 only to satisfy the helper's result
            // type.
            UI.ClickWhenShown<HelpFileNotFoundAlert, int>("btnYes", () => { HelpUtility.LaunchHelp("payroll", null); return 0; },
                form => Assert.True(UI.Find<CheckBox>(form, "chkOnLine").Checked));

            Assert.True(_preferences.Object.UseInternetHelp);
            // Saving goes through the service, then the user-preference cache is both cleared and
            // reset, so later reads pick up the new flag.
            _preferencesService.Verify(s => s.SetPreferences(_preferences.Object));
            _context.Verify(c => c.ClearCache(SetType.UserPreference));
            _context.Verify(c => c.ResetCachedObjects(SetType.UserPreference));
            // After saving, the same launch carries on and opens the page online with campaign
            // tags, so exactly one page is recorded.
            Assert.StartsWith("http://help-nz.vendor.example/ar19/payroll.htm#utm_source=", Assert.Single(UI.HelpShown()));
            // No control was passed to LaunchHelp, so the tracker receives a null control type and
            // an empty window title.
            _tracker.Verify(t => t.TrackHelpLaunch("payroll", null, "", It.IsAny<string>(), It.IsAny<string>()));
        }

        [Fact]
        public void NoCancelsTheLaunch()
        {
            UI.ClickWhenShown<HelpFileNotFoundAlert, int>("btnNo", () => { HelpUtility.LaunchHelp("payroll", null); return 0; });

            Assert.Empty(UI.HelpShown());
            // Declining never touches the preference service, and nothing is tracked because no
            // page opened.
            _preferencesService.VerifyNoOtherCalls();
            _tracker.VerifyNoOtherCalls();
        }

        [Fact]
        public void UserGuideLinkOpensTheRegionsPdfOrSaysTheViewerIsMissing()
        {
            var files = new Mock<IFileSystem>();
            // Only the New Zealand guide reports as existing on disk. Any other region's guide
            // path falls back to the mock's default of false.
            files.Setup(f => f.Exist(It.Is<string>(p => p.EndsWith(@"\Help\AccountRight_UserGuide_NewZealand.pdf")))).Returns(true);
            var messages = new Mock<IMessageBoxAlert>();
            // Discards previously opened files so the next assertion counts only this click.
            UI.Opened();

            ClickUserGuide(new Alert(_context.Object, messages.Object, Win32Wrapper.LaunchPdf, files.Object));
            // The existence check uses a backslash path, while the recorded opened path ends with
            // forward slashes.
            Assert.EndsWith("/Help/AccountRight_UserGuide_NewZealand.pdf", Assert.Single(UI.Opened()));

            // A launcher that throws Win32Exception with code 2 leads the alert to report through
            // the message box that no PDF viewer is installed.
            ClickUserGuide(new Alert(_context.Object, messages.Object, path => throw new Win32Exception(2), files.Object));
            messages.Verify(m => m.ShowErrorMessage(Resources.HelpUserGuide_PDFViewerNotInstalled));

            // Changing the context's region changes the guide file name. The AUCompliance file
            // does not exist in the mock, so nothing is opened.
            _context.Setup(c => c.ComplianceRegion).Returns(ComplianceRegion.AUCompliance);
            ClickUserGuide(new Alert(_context.Object, messages.Object, Win32Wrapper.LaunchPdf, files.Object));
            Assert.Empty(UI.Opened());
            files.Verify(f => f.Exist(It.Is<string>(p => p.EndsWith(@"\Help\AccountRight_UserGuide_AUCompliance.pdf"))));
        }

        /// <summary>
        /// Clicks the user guide link inside the shown alert, then btnNo closes the dialog. The
        /// using block disposes the form afterwards.
        /// </summary>
        private static void ClickUserGuide(Alert alert)
        {
            using (alert)
            {
                UI.ClickWhenShown<Alert>("btnNo", alert.ShowDialog, form => UI.ClickLink(UI.Find<LinkLabel>(form, "lnkARUserGuide")));
            }
        }

        /// <summary>
        /// Subclass used only to reach the base constructor that accepts an injected PDF launcher
        /// and file system.
        /// </summary>
        private class Alert : HelpFileNotFoundAlert
        {
            public Alert(IUIContext context, IMessageBoxAlert messageBoxAlert, Func<string, Process> pdfLauncher, IFileSystem fileSystem)
                : base(context, messageBoxAlert, pdfLauncher, fileSystem)
            {
            }
        }
    }
}
