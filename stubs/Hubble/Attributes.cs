// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
// Values attached to every event sent after they are set.
namespace VALNEVIK.Hubble.SDK.Models
{
    public class Attributes
    {
        public Attributes(Metric[] metrics)
        {
            Metrics = metrics ?? new Metric[0];
        }

        public Metric[] Metrics { get; }
    }
}
