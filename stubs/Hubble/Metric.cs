// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
// One named value of an event or of the attributes.
namespace VALNEVIK.Hubble.SDK.Models
{
    public class Metric
    {
        public Metric(string id, object value)
        {
            Id = id;
            Value = value;
        }

        public string Id { get; }

        public object Value { get; }
    }
}
