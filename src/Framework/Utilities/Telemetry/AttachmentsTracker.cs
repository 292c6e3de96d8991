/*
 * Sends attachment telemetry: a metrics collection is built into a trackable named "Attachments"
 * with the caller's reference, and the injected tracker sends it.
 */
using VALNEVIK.Huxley.UI.API.Framework.Utilities.Telemetry.Extensions;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    public class AttachmentsTracker : IAttachmentsTracker
    {
       
        private readonly ITelemetryTracker _tracker;

        public AttachmentsTracker(ITelemetryTracker tracker)
        {          
            _tracker = tracker;
        }

        public void Track(TrackableMetricsCollection metricsCollection, string reference) 
        {
            var trackable = metricsCollection.Build("Attachments", reference);

            _tracker.Send(trackable);
        }
    }
}
