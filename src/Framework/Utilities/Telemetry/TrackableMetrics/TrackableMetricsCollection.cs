/*
 * Gathers Hubble SDK Metric objects into a list created in the constructor. Add appends one id and
 * value pair.
 */
using VALNEVIK.Hubble.SDK.Models;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    public class TrackableMetricsCollection : ITrackableMetricsCollection
    {
        private readonly List<Metric> _collection;

        /// <summary>
        /// Returns the live list rather than a copy, so callers can change the gathered metrics
        /// directly.
        /// </summary>
        public List<Metric> Collection
        {
            get { return _collection; }
        }

        public TrackableMetricsCollection()
        {
            _collection = new List<Metric>();
        }

        /// <summary>
        /// Add new metric to collection in the right formats.
        /// </summary>
        public void Add(string id, string value)
        {
            // Duplicate ids are not checked, so each call appends another entry.
            _collection.Add(new Metric(id, value));
        }
    }
}
