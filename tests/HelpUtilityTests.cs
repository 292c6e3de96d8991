/*
 * Tests the static HelpUtility that turns help requests into page addresses, opens them and
 * reports each launch to telemetry. Each test first calls InitializeHelpUtility with a context
 * built for a region, a browser mock and a tracker mock. It then calls a launch method and reads
 * the pages the UI helper recorded. The helper appears to clear its list on each read, which lets
 * tests chain several launches with Assert.Single. The utility's static state is reset both before
 * and after every test.
 */
using System;
using System.Windows.Forms;
using AR.Common.oAuth;
using Moq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.Utilities.Browser;
using VALNEVIK.Huxley.Utilities.Cryptography;
using Xunit;

namespace Tests
{
    public class HelpUtilityTests : IDisposable
    {
        /// <summary>
        /// Campaign suffix appended to tagged help pages; the page name follows it, then optional
        /// idam_ID and sid parameters.
        /// </summary>
        private const string Tags = "#utm_source=AccountRight&utm_medium=InProductHelp&utm_campaign=";
        private readonly Mock<ITelemetryTracker> _tracker = new Mock<ITelemetryTracker>();
        private readonly Mock<IBrowserUtility> _browser = new Mock<IBrowserUtility>();

        public HelpUtilityTests()
        {
            HelpUtility.ResetHelpUtility();
            // The browser mock supplies the browser name and version that every TrackHelpLaunch
            // call receives as its last two arguments.
            _browser.Setup(b => b.GetDefaultWebBrowser()).Returns(new WebBrowserInfo(BrowserApplication.Chrome, "120.0"));
            UI.HelpShown();
        }

        public void Dispose()
        {
            HelpUtility.ResetHelpUtility();
        }

        private void Initialize(ComplianceRegion region)
        {
            HelpUtility.InitializeHelpUtility(Contexts.Create(region).Object, _browser.Object, _tracker.Object);
        }

        [Fact]
        public void WindowHelpOpensTheRegionsOnlinePageWithCampaignTagsAndIsRecorded()
        {
            Initialize(ComplianceRegion.NewZealand);

            // Window, context 2 and offset 3 convert to page 20203 with a trailing "c". That
            // follows the arithmetic checked in WindowIdsAddUpToAPageNumber.
            HelpUtility.LaunchHelp(WindowID.BankRegister, 2, 3, null);

            // The sid parameter is the SHA-256 hex hash of this serial-number string.
            var sid = CryptographyHelper.GenerateSHA256HashedTextAsHexadecimal("612345678901");
            Assert.Equal(new[] { "http://help-nz.vendor.example/ar19/20203c.htm" + Tags + "20203c&sid=" + sid }, UI.HelpShown());
            // The tracked page name is the bare page id, without the .htm suffix or the tags.
            _tracker.Verify(t => t.TrackHelpLaunch("20203c", null, "", "Chrome", "120.0"), Times.Once);
        }

        /// <summary>
        /// Each case adds 10000 per window step, 100 per context and the offset; negative context
        /// and offset count as zero. For example, window 2, context 3, offset 4 gives 30000 + 300 +
        /// 4 = 30304, and window 0, context 1, offset 150 gives 10000 + 100 + 150 = 10250.
        /// </summary>
        [Theory]
        [InlineData(2, 3, 4, 30304)]
        [InlineData(0, 0, 0, 10000)]
        [InlineData(0, -5, -1, 10000)]
        [InlineData(0, 1, 150, 10250)]
        public void WindowIdsAddUpToAPageNumber(int window, int context, int offset, int expected)
        {
            Assert.Equal(expected, HelpUtility.ConvertWindowInfoToInt((WindowID)window, context, offset));
        }

        /// <summary>
        /// The campaign value is the page name with ".htm" removed. idam_ID is added only when the
        /// token names a user. An empty user or an OAuthException while reading the token just
        /// omits it, without failing.
        /// </summary>
        [Fact]
        public void CampaignTagsCarryTheSignedInUserUnlessTheTokenCannotBeRead()
        {
            Initialize(ComplianceRegion.AUCompliance);
            var idam = new Mock<IIdamClient>();

            idam.Setup(i => i.GetTokenInfo()).Returns(new IdamTokenInfo("user-42"));
            Assert.StartsWith(Tags + "page&idam_ID=user-42&sid=", HelpUtility.BuildAdditionalInfoString("page.htm", idam.Object));

            idam.Setup(i => i.GetTokenInfo()).Returns(new IdamTokenInfo(string.Empty));
            Assert.StartsWith(Tags + "page&sid=", HelpUtility.BuildAdditionalInfoString("page.htm", idam.Object));

            idam.Setup(i => i.GetTokenInfo()).Throws(new OAuthException("expired"));
            Assert.StartsWith(Tags + "page&sid=", HelpUtility.BuildAdditionalInfoString("page.htm", idam.Object));

            // A serial number of a single space removes sid entirely, so the string ends right
            // after the page name.
            HelpUtility.InitializeHelpUtility(Contexts.Create(serialNumber: " ").Object, _browser.Object, _tracker.Object);
            Assert.Equal(Tags + "page", HelpUtility.BuildAdditionalInfoString("page.htm", IdamClient.Instance));
        }

        [Fact]
        public void NamedHelpGetsTheHtmSuffixOnce()
        {
            Initialize(ComplianceRegion.AUCompliance);

            // ShowHelp appends ".htm" to a bare name. "Page.HTM" already has the suffix in another
            // case, so it is left alone, and its campaign value keeps the suffix as written.
            HelpUtility.ShowHelp("todo");
            Assert.StartsWith("https://help-au.vendor.example/ar19/todo.htm" + Tags + "todo&", Assert.Single(UI.HelpShown()));
            HelpUtility.LaunchHelp("Page.HTM", null);
            Assert.StartsWith("https://help-au.vendor.example/ar19/Page.HTM" + Tags + "Page.HTM&", Assert.Single(UI.HelpShown()));
            // A null page name opens nothing and is not tracked, so only two launches are counted.
            HelpUtility.LaunchHelp(null, null);
            Assert.Empty(UI.HelpShown());
            _tracker.Verify(t => t.TrackHelpLaunch(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>()), Times.Exactly(2));
        }

        [Fact]
        public void WithoutAContextHelpOpensTheAustralianSiteAndRecordsNothing()
        {
            // With no context, help falls back to the Australian site under an ar0 path and the
            // welcome page. No telemetry is recorded.
            HelpUtility.InitializeHelpUtility(null, _browser.Object, _tracker.Object);

            HelpUtility.LaunchDefaultHelp(null);

            Assert.StartsWith("https://help-au.vendor.example/ar0/welcome.htm" + Tags + "welcome", Assert.Single(UI.HelpShown()));
            _tracker.VerifyNoOtherCalls();
        }

        [Fact]
        public void SearchVideosTrainingAndSourcedHelpOpenTheirRegionsPages()
        {
            Initialize(ComplianceRegion.NewZealand);
            // The form caption's mnemonic ampersand is stripped, so the tracker receives "Sales"
            // as the window title.
            using (var form = new Form { Text = "&Sales" })
            {
                var button = new Button();
                form.Controls.Add(button);

                // The query is URL-encoded: spaces become "+" and "&" becomes "%26". The test
                // compares Uri values rather than raw strings.
                HelpUtility.LaunchSearchWithQueryInTheHelp("gst & tax", "toolbar", button);
                Assert.Equal(new Uri("https://www.vendor.example/nz/support/search?q=gst+%26+tax&page=1&engineName=help&productFamily=AccountRight&productVersion=AccountRight"), new Uri(Assert.Single(UI.HelpShown())));
                HelpUtility.LaunchSearchInTheHelp(null);
                Assert.StartsWith("http://help-nz.vendor.example/ar19/searchhelp.htm" + Tags + "searchhelp&", Assert.Single(UI.HelpShown()));
                // The videos and training pages are fixed addresses per region and carry no
                // campaign tags.
                HelpUtility.LaunchVideos(null);
                Assert.Equal("http://help-nz.vendor.example/showme", Assert.Single(UI.HelpShown()));
                HelpUtility.LaunchTraining(null);
                Assert.Equal("http://nz.vendor.example/training", Assert.Single(UI.HelpShown()));
                // With a source, the page gets a where/source query string instead of the campaign
                // tags; context 0 and offset 0 give page 20000.
                HelpUtility.LaunchHelpWithSource(WindowID.BankRegister, 0, 0, null, "banking");
                Assert.Equal(new Uri("http://help-nz.vendor.example/ar19/20000c.htm?where=ar&source=banking"), new Uri(Assert.Single(UI.HelpShown())));

                // A search is tracked as "search-" followed by the location argument, with the
                // full type name of the control and the title of its form.
                _tracker.Verify(t => t.TrackHelpLaunch("search-toolbar", typeof(Button).ToString(), "Sales", "Chrome", "120.0"));
                _tracker.Verify(t => t.TrackHelpLaunch("searchhelp", null, "", "Chrome", "120.0"));
                _tracker.Verify(t => t.TrackHelpLaunch("showme", null, "", "Chrome", "120.0"));
                _tracker.Verify(t => t.TrackHelpLaunch("training", null, "", "Chrome", "120.0"));
                _tracker.VerifyNoOtherCalls();
            }
        }
    }
}
