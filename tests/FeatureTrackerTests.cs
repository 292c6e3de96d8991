/*
 * Tests the telemetry helpers against a mocked ITelemetryTracker. It covers report start and end
 * events with the time between them, and card and flare events carrying the shared context's
 * company file and user. It also covers metric collections built from a context. One test goes
 * through the static report path instead and reads what lands in the file named by the
 * HUBBLE_EVENTS_FILE environment variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Moq;
using Newtonsoft.Json.Linq;
using VALNEVIK.Hubble.SDK.Models;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Framework.Utilities.Telemetry.Extensions;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.Cards;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.FlareOnboarding;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;
using Xunit;

namespace Tests
{
    public class FeatureTrackerTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets a fresh mock and
        /// VerifyNoOtherCalls sees only that test's calls.
        /// </summary>
        private readonly Mock<ITelemetryTracker> _tracker = new Mock<ITelemetryTracker>();
        /// <summary>
        /// These two GUIDs equal the data file id and cloud user id that Contexts.Create sets up.
        /// </summary>
        private static readonly Guid CompanyFile = new Guid("7d9a3c1e-0b52-4f51-9c0e-5f6c3a1b2d4e");
        private static readonly Guid User = new Guid("11111111-2222-3333-4444-555555555555");

        [Fact]
        public void ReportGenerationReachesTheAnalyticsClientWithTheSettingsTracker()
        {
            var events = Path.GetTempFileName();
            // The variable is set before tracking so output goes to the temp file. The finally
            // block clears it and deletes the file even when an assertion fails.
            Environment.SetEnvironmentVariable("HUBBLE_EVENTS_FILE", events);
            try
            {
                ReportTracker.Track("Profit and Loss", "Reports menu", true, 2);
                // An empty report name is expected to write nothing, because Single throws unless
                // the file holds exactly one line.
                ReportTracker.Track("", "Reports menu", true, 2);

                var line = JObject.Parse(File.ReadAllLines(events).Single());
                Assert.Equal("Report", (string)line["feature"]);
                Assert.Equal("Generate", (string)line["reference"]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("HUBBLE_EVENTS_FILE", null);
                File.Delete(events);
            }
        }

        [Fact]
        public void ReportStartAndEndCarryTheDurationBetweenThem()
        {
            var reports = new ReportTracker(_tracker.Object);

            reports.TrackReportStart("Balance Sheet", false);
            // The 30 ms pause keeps the measured duration at about 25 ms or more, and the 5000 ms
            // ceiling allows for slow machines.
            Thread.Sleep(30);
            reports.TrackReportEnd("Balance Sheet", false, 4);
            // The end with an empty name is expected to make no call, which VerifyNoOtherCalls
            // confirms.
            reports.TrackReportEnd("", false, 4);

            _tracker.Verify(t => t.TraceReportGeneration("Balance Sheet", "", false, 0, "Start", null));
            _tracker.Verify(t => t.TraceReportGeneration("Balance Sheet", "", false, 4, "End", It.Is<long?>(d => d >= 25 && d < 5000)));
            _tracker.VerifyNoOtherCalls();
            // A null tracker must be refused when the object is constructed.
            Assert.Throws<ArgumentNullException>(() => new ReportTracker(null));
        }

        [Fact]
        public void CardAndFlareTrackersSendTheContextsCompanyFileAndUser()
        {
            var context = Contexts.Create().Object;

            // The model is expected to hold card id 5, a deletion flag, and the context's file and
            // user ids.
            new CardTelemetryTracker(context, _tracker.Object).TrackEmployeeCardDeletion(5, null);
            _tracker.Verify(t => t.TrackEmployeeCardCreationAndDeletion(It.Is<EmployeeCardTrackableModel>(m =>
                m.CompanyDataFileId == CompanyFile && m.UserId == User && m.CardId == 5 && !m.IsCreation)));

            new FlareTelemetryTracker(context, _tracker.Object).TrackErcSendSuccessful(9, "Card", true);
            _tracker.Verify(t => t.TrackErcSendSuccessful(CompanyFile, User, 9, "Card", true));

            // Trackers built with a null context must not throw when called; nothing else is
            // checked for them.
            new CardTelemetryTracker(null).TrackEmployeeCardCreation(1, null);
            new FlareTelemetryTracker(null).TrackClickEmployeeBenefitsButton();
        }

        [Fact]
        public void CollectionsStartWithTheUserAndAreSnapshotWhenBuilt()
        {
            var context = Contexts.Create();
            // IsReadOnly set to true is what makes the read-only metric read True.
            context.Setup(c => c.IsReadOnly).Returns(true);
            var collection = _tracker.Object.CreateCollection(context.Object).Include("FILE_TYPE", "pdf");

            // Build takes a snapshot, so trackable keeps three metrics and the LATE metric added
            // afterwards is absent from it.
            var trackable = collection.Build("Attachments", "Upload");
            collection.Include("LATE", "x");
            // Tracking the collection later sees all four metrics, LATE included, under the Remove
            // reference.
            new AttachmentsTracker(_tracker.Object).Track(collection, "Remove");
            _tracker.Object.Send(trackable);

            Assert.Equal(new[] { "MYDOT_USER_ID", "COMPANY_FILE_READ_ONLY", "FILE_TYPE" }, trackable.Metrics.Select(m => m.Id));
            Assert.Equal(new object[] { User.ToString(), "True", "pdf" }, trackable.Metrics.Select(m => m.Value));
            _tracker.Verify(t => t.SendTelemetry(trackable));
            _tracker.Verify(t => t.SendTelemetry(It.Is<Trackable>(s => s.Feature == "Attachments" && s.Reference == "Remove" && s.Metrics.Length == 4)));

            // Without a cloud context, the user metric falls back to a fixed text instead of
            // failing.
            context.Setup(c => c.CloudContext).Returns((VALNEVIK.Huxley.Utilities.ServiceContext.ICloudContext)null);
            Assert.Equal("MyDotUserId unknown", _tracker.Object.CreateCollection(context.Object).Collection[0].Value);
        }
    }
}
