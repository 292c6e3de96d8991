/*
 * Declares one call that tracks a collection of telemetry metrics with a reference string.
 */
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    public interface IAttachmentsTracker
    {
        void Track(TrackableMetricsCollection metricsCollection, string reference);
    }
}
