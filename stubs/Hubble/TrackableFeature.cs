// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
// An event that carries no metrics.
namespace VALNEVIK.Hubble.SDK.Models
{
    public class TrackableFeature : Trackable
    {
        public TrackableFeature(string feature, string reference) : base(feature, reference)
        {
        }
    }
}
