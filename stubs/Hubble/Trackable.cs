// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
// One usage event: the feature, the reference within it, and its metrics.
namespace VALNEVIK.Hubble.SDK.Models
{
    public class Trackable
    {
        public Trackable(string feature, string reference, params Metric[] metrics)
        {
            Feature = feature;
            Reference = reference;
            Metrics = metrics ?? new Metric[0];
        }

        public string Feature { get; }

        public string Reference { get; }

        public Metric[] Metrics { get; }
    }
}
