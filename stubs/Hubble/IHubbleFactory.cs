// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
using VALNEVIK.Hubble.SDK.Services;

namespace VALNEVIK.Hubble.SDK.Factories
{
    public interface IHubbleFactory
    {
        IHubbleService GetHubbleService();
    }
}
