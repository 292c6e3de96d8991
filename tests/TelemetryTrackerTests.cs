/*
 * Drives TelemetryTracker against a recording service to pin down what each Track call sends. It
 * checks feature names, metric keys and value formats, which metrics are left out,
 * culture-independent numbers, and how a disabled or paused tracker drops events. One test goes
 * end to end through the real analytics client, which writes events as JSON lines to the file
 * named by HUBBLE_EVENTS_FILE. Another enumerates every public Track method by reflection, feeding
 * each one arguments built by Argument. The last checks that the service comes from the factory
 * lazily, is made only once, and that a throwing Initialize does not stop tracking.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Moq;
using Newtonsoft.Json.Linq;
using VALNEVIK.Hubble.SDK.Factories;
using VALNEVIK.Hubble.SDK.Models;
using VALNEVIK.Hubble.SDK.Services;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;
using Xunit;

namespace Tests
{
    public class TelemetryTrackerTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test starts with an empty recorder and
        /// fresh mocks.
        /// </summary>
        private readonly RecordingHubbleService _service = new RecordingHubbleService();
        private readonly Mock<IClientEditionHelper> _edition = new Mock<IClientEditionHelper>();
        private readonly Mock<ICheckUserAdmin> _admin = new Mock<ICheckUserAdmin>();

        /// <summary>
        /// Every tracker built here shares _service, so events from several trackers in one test
        /// land in the same Tracked list.
        /// </summary>
        private TelemetryTracker Tracker(bool enabled = true, bool autoUpdate = false, bool openPaused = false) =>
            new TelemetryTracker(_service, enabled, _edition.Object, _admin.Object, "client-1", "2019.2", autoUpdate, openPaused);

        [Fact]
        public void EventsReachTheAnalyticsClientWithAttributesAndSession()
        {
            var events = Path.GetTempFileName();
            // The variable is set before the tracker is built, so its client writes to this
            // temporary file.
            Environment.SetEnvironmentVariable("HUBBLE_EVENTS_FILE", events);
            try
            {
                var tracker = new TelemetryTracker("2019.2", true);
                tracker.SetApplicationSessionId("session-1");
                tracker.SetCompanyFileAttributes("cf-1", "Online", "AU", "Plus", "hash", "cf-session");
                tracker.TrackBackup("Backup", "File", true, false);

                // Single asserts that exactly one event line was written.
                var line = JObject.Parse(File.ReadAllLines(events).Single());
                Assert.Equal("BackupRestore", (string)line["feature"]);
                Assert.Equal("Backup", (string)line["reference"]);
                Assert.Equal("session-1", (string)line["sessionId"]);
                Assert.Equal("File", (string)line["metrics"].Single(m => (string)m["Id"] == "ENTRY_POINT")["Value"]);
                Assert.Equal("cf-1", (string)line["attributes"].Single(m => (string)m["Id"] == "CFID")["Value"]);
                // PRODUCT_FAMILY is never passed in, so the tracker adds it itself.
                Assert.Equal("AccountRight", (string)line["attributes"].Single(m => (string)m["Id"] == "PRODUCT_FAMILY")["Value"]);
            }
            finally
            {
                // Clearing the variable and deleting the file keeps later tests from writing
                // events to disk.
                Environment.SetEnvironmentVariable("HUBBLE_EVENTS_FILE", null);
                File.Delete(events);
            }
        }

        [Fact]
        public void EveryTrackCallSendsOneEventAndNoneWhenDisabled()
        {
            var methods = typeof(TelemetryTracker).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => m.Name.StartsWith("Track") || m.Name.StartsWith("Trace") || m.Name.Contains("Track") || m.Name == "SendTelemetry")
                .ToList();
            // The lower bound stops the loop from passing vacuously if the name filter matched
            // nothing.
            Assert.True(methods.Count > 60);

            foreach (var method in methods)
            {
                _service.Tracked.Clear();
                // Each call on an enabled tracker must add exactly one event with a non-empty
                // Feature.
                method.Invoke(Tracker(), method.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());
                Assert.True(_service.Tracked.Count == 1, method.Name);
                Assert.False(string.IsNullOrEmpty(_service.Tracked[0].Feature), method.Name);

                // The disabled tracker records into the same service, so the count must stay at 1.
                method.Invoke(Tracker(enabled: false), method.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());
                Assert.True(_service.Tracked.Count == 1, method.Name);
            }

            // On a disabled tracker the setters must not reach the service either: no session id,
            // no token and no attributes.
            var disabled = Tracker(enabled: false);
            disabled.SetApplicationSessionId("s");
            disabled.SetIdentityToken("t");
            disabled.SetCompanyFileAttributes("cf", "t", "r", "p", "h", "s");
            Assert.Null(_service.SessionId);
            Assert.Null(_service.IdentityToken);
            Assert.Empty(_service.AttributesSet);

            disabled.ResetCompanyFileAttributes();
            Assert.Empty(_service.AttributesSet);

            Tracker().ResetCompanyFileAttributes();
            // On an enabled tracker, the reset sends one attribute set with no metrics in it.
            Assert.Empty(Assert.Single(_service.AttributesSet).Metrics);
        }

        private static object Argument(Type type)
        {
            // Nullable types are unwrapped, so an int? parameter receives 1.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return "x";
            // bool is checked before the primitive branch, so flags get true rather than a
            // converted 1.
            if (type == typeof(bool)) return true;
            if (type == typeof(Guid)) return Guid.NewGuid();
            if (type == typeof(DateTime)) return DateTime.Now;
            // Takes the first value that Enum.GetValues returns.
            if (type.IsEnum) return Enum.GetValues(type).GetValue(0);
            // Numbers get 1 converted to the parameter type, for example 1.0 for a double.
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(1, type);
            if (type == typeof(Trackable)) return new Trackable("Feature", "Reference");
            // An interface is filled with a Dictionary over its own generic arguments, so an
            // IDictionary<string, string> gets an empty Dictionary<string, string>; this only fits
            // two-argument generic interfaces.
            if (type.IsInterface) return Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(type.GetGenericArguments()));
            return Activator.CreateInstance(type);
        }

        [Fact]
        public void PreferencesAreSentAsYesNoAndOtherFlagsAsTrueFalse()
        {
            var tracker = Tracker(autoUpdate: true);

            // The flags true and false become the preferences "Y" and "N".
            tracker.TrackBackup("Backup", "Menu", true, false);
            var backup = _service.Metrics();
            Assert.Equal("Y", backup["BACKUP_REMINDER_PREFERENCE"]);
            Assert.Equal("N", backup["USE_ONLINE_BACKUP_RESTORE_PREFERENCE"]);

            _service.Tracked.Clear();
            // The read-only flag is sent as "True", while AUTO_UPDATE_ENABLED comes out as "Y"
            // from the autoUpdate flag given to the constructor.
            tracker.TrackOpenCompanyFile(true, false);
            var open = _service.Metrics();
            Assert.Equal("True", open["COMPANY_FILE_READ_ONLY"]);
            Assert.Equal("N", open["BACKUP_REMINDER_PREFERENCE"]);
            Assert.Equal("Y", open["AUTO_UPDATE_ENABLED"]);
        }

        [Fact]
        public void OptionalRestoreMetricsAreLeftOutWhenNotGiven()
        {
            Tracker().TrackRestore("Restore", true);
            // With only the action and the location flag given, exactly these two keys are sent,
            // in this order, and true maps to "Online".
            Assert.Equal(new[] { "RESTORE_ACTION", "RESTORE_LOCATION" }, _service.Metrics().Keys);
            Assert.Equal("Online", _service.Metrics()["RESTORE_LOCATION"]);

            _service.Tracked.Clear();
            // The third and fourth arguments add the preference, as "N", and the backup type.
            Tracker().TrackRestore("Restore", false, false, "Full");
            Assert.Equal("N", _service.Metrics()["USE_ONLINE_BACKUP_RESTORE_PREFERENCE"]);
            Assert.Equal("Full", _service.Metrics()["RESTORE_BACKUP_TYPE"]);
        }

        [Fact]
        public void PausedOpenTransactionsAreDroppedAndOthersCarryTheirDuration()
        {
            var tracker = Tracker(openPaused: true);

            // With openPaused set, the Open action is dropped and no event is sent.
            tracker.TrackTransaction(TrackableMetricValue.TransactionAction.Open, new Dictionary<string, string> { ["TYPE"] = "Sale" });
            Assert.Empty(_service.Tracked);

            // Takes the first enum value that is not Open, so the test holds whatever the other
            // actions are.
            var other = Enum.GetValues(typeof(TrackableMetricValue.TransactionAction)).Cast<TrackableMetricValue.TransactionAction>()
                .First(a => a != TrackableMetricValue.TransactionAction.Open);
            tracker.TrackTransaction(other, new Dictionary<string, string> { ["TYPE"] = "Sale" }, 250);
            Assert.Equal("Transaction", _service.Tracked.Single().Feature);
            Assert.Equal(other.ToString(), _service.Tracked.Single().Reference);
            // The duration of 250 is sent as the string "250".
            Assert.Equal("250", _service.Metrics()["DURATION"]);
        }

        [Fact]
        public void MissingIdsAreDescribed()
        {
            // Null ids are replaced with descriptive text here, while TrackRefreshTokenRecovery
            // sends an empty CFID, so the fallback differs from method to method.
            Tracker().TrackPayablesSendPayment(null, null, null);

            var metrics = _service.Metrics();
            Assert.Equal("No CompanyId", metrics["CFID"]);
            Assert.Equal("No UserId", metrics["MYDOT_USER_ID"]);
            Assert.Equal("no account selected", metrics["PAYABLES_ACCOUNTID"]);

            _service.Tracked.Clear();
            Tracker().TrackRefreshTokenRecovery("Stage", null, null);
            Assert.Equal("", _service.Metrics()["CFID"]);
        }

        [Fact]
        public void DurationsHaveOneDecimalAtMostInAnyCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so the expected "12.3" shows that durations are
            // formatted with a culture-independent decimal point.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Tracker().TrackUpdateDownloaded("2.0", 1048576, 12.34);
                // 12.34 is cut to one decimal, giving "12.3", and the package size stays a plain
                // integer.
                Assert.Equal("12.3", _service.Metrics()["TIME_TO_DOWNLOAD"]);
                Assert.Equal("1048576", _service.Metrics()["PACKAGE_SIZE"]);

                _service.Tracked.Clear();
                Tracker().TrackUpdateApplied("2.0", 3.0);
                // 3.0 gives "3", so no trailing zero is added.
                Assert.Equal("3", _service.Metrics()["TIME_TO_APPLY"]);
            }
            finally
            {
                // The thread culture is restored even if an assert fails, so other tests are
                // unaffected.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LaunchAsksTheProbesEveryTime()
        {
            _edition.Setup(e => e.GetClientEdition()).Returns("MSI_EDITION");
            _admin.Setup(a => a.IsUserAdmin()).Returns(true);

            // The edition and admin values come from the mocks set up just before this call.
            Tracker().TrackStartupLaunch(false, "1920x1080", "125%");

            var metrics = _service.Metrics();
            Assert.Equal("MSI_EDITION", metrics["CLIENT_EDITION"]);
            Assert.Equal("True", metrics["IS_USER_ADMIN"]);
            // The admin flag is sent as "True"/"False", while the retained-version flag is sent as
            // "Y"/"N".
            Assert.Equal("N", metrics["AUTOUPDATE_RETAINEDVERSION"]);
        }

        [Fact]
        public void ServiceIsMadeOnFirstUseOnceAndAFailedInitializeIsSwallowed()
        {
            var service = new Mock<IHubbleService>();
            service.Setup(s => s.Initialize()).Throws(new InvalidOperationException("offline"));
            var factory = new Mock<IHubbleFactory>();
            factory.Setup(f => f.GetHubbleService()).Returns(service.Object);

            var tracker = new TelemetryTracker(factory.Object, true, _edition.Object, _admin.Object);
            // Building the tracker must not touch the factory, so the service is only made on
            // first use.
            factory.VerifyNoOtherCalls();

            tracker.TrackRestrictedAccessAlert();
            tracker.TrackCloseApplication();

            factory.Verify(f => f.GetHubbleService(), Times.Once);
            service.Verify(s => s.Initialize(), Times.Once);
            // Initialize threw, yet both events still reached the service, and neither the factory
            // nor Initialize was called a second time.
            service.Verify(s => s.Track(It.IsAny<Trackable>()), Times.Exactly(2));
        }
    }
}
