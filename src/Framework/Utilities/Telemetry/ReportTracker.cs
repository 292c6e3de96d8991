/*
 * Sends report-generation telemetry events through an ITelemetryTracker, which is either injected
 * or built from the IsTelemetryEnabled app setting. TrackReportStart emits a Start event and
 * restarts a stopwatch. TrackReportEnd stops it and emits End with the elapsed milliseconds, so
 * Start must come before End on the same instance. The static Track sends a single Generate event
 * through a freshly built default tracker.
 */
using System;
using System.Diagnostics;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.Report;
using VALNEVIK.Huxley.Utilities.Context;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    public class ReportTracker : IReportTracker
    {
        private readonly ITelemetryTracker _telemetryTracker;
        private readonly Stopwatch _sw = new Stopwatch();

        public ReportTracker()
        {
            _telemetryTracker = GetADefaultTelemetryTracker();
        }

        public ReportTracker(ITelemetryTracker telemetryTracker)
        {
            _telemetryTracker = telemetryTracker ?? throw new ArgumentNullException(nameof(telemetryTracker));
        }

        public static void Track(string reportName, string entryPoint, bool isCustom, int noOfPage)
        {
            if (string.IsNullOrEmpty(reportName))
            {
                return;
            }

            GetADefaultTelemetryTracker().TraceReportGeneration(reportName, entryPoint, isCustom, noOfPage, "Generate");
        }

        private static ITelemetryTracker GetADefaultTelemetryTracker()
        {
            // A missing or unparsable setting leaves overrideTelemetrySetting false, because
            // TryParse outputs false on failure.
            bool.TryParse(ConfigurationHelper.Instance.GetAppSetting<string>("IsTelemetryEnabled", "false"), out var overrideTelemetrySetting);
            return new TelemetryTracker(string.Empty, overrideTelemetrySetting);
        }

        private void TrackEvent(string reportName, string entryPoint, bool isCustom, int noOfPage, string eventName, long? duration = null)
        {
            // Null or empty report names are dropped silently, yet TrackReportStart still restarts
            // the stopwatch after this returns.
            if (string.IsNullOrEmpty(reportName))
            {
                return;
            }

            _telemetryTracker.TraceReportGeneration(reportName, entryPoint, isCustom, noOfPage, eventName, duration);
            
        }

        public void TrackReportStart(string reportName, bool isCustom)
        {
            TrackEvent(reportName,  string.Empty, isCustom, 0, "Start");
            _sw.Restart();
        }

        public void TrackReportEnd(string reportName, bool isCustom, int totalPageCount)
        {
            _sw.Stop();

            var duration = _sw.ElapsedMilliseconds;
            TrackEvent(reportName, string.Empty, isCustom, totalPageCount, "End", duration);

            // Zeroing here means a second End without a new Start reports 0 ms.
            _sw.Reset();
        }
    }
}
