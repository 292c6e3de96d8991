/*
 * Contract that takes id and value strings through Add and exposes a list of Hubble SDK Metric
 * objects.
 */
using System.Collections.Generic;

using VALNEVIK.Hubble.SDK.Models;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    public interface ITrackableMetricsCollection
    {
        void Add(string id, string value);

        List<Metric> Collection
        {
            get;
        }
    }
}
