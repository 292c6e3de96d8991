/*
 * Fluent helpers over a telemetry tracker. Send forwards a built trackable, and CreateCollection
 * starts a metrics collection seeded with the context's user id and read-only state.
 */
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;

namespace VALNEVIK.Huxley.UI.API.Framework.Utilities.Telemetry.Extensions;
using Hubble = VALNEVIK.Hubble.SDK.Models;

public static class TelemetryTrackerExtensions
{
    public static void Send(this ITelemetryTracker telemetryTracker, Hubble.Trackable trackable)
    {
        telemetryTracker.SendTelemetry(trackable);
    }

    public static TrackableMetricsCollection CreateCollection(this ITelemetryTracker telemetryTracker, VALNEVIK.Huxley.UI.API.Base.IUIContext context)
    {
        // A missing cloud context or user id falls back to a fixed placeholder text instead of
        // throwing.
        return new TrackableMetricsCollection()
            .Include("MYDOT_USER_ID", context.CloudContext?.MyUserId?.ToString() ?? "MyDotUserId unknown")
            .Include("COMPANY_FILE_READ_ONLY", context.IsReadOnly.ToString());
    }
}
