/*
 * Include adds one id and value pair and returns the same collection so that calls chain. Build
 * copies the collected metrics into a new trackable with the given feature and reference.
 */
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;

namespace VALNEVIK.Huxley.UI.API.Framework.Utilities.Telemetry.Extensions;
using Hubble = VALNEVIK.Hubble.SDK.Models;

public static class TrackableMetricsCollectionExtensions
{
    public static Hubble.Trackable Build(this TrackableMetricsCollection collection, string feature, string reference)
    {
        return new Hubble.Trackable(feature, reference, collection.Collection.ToArray());
    }

    public static TrackableMetricsCollection Include(this TrackableMetricsCollection collection, string id, string value)
    {
        collection.Add(id, value);
        return collection;
    }
}
