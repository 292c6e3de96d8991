// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
using VALNEVIK.Hubble.SDK.Models;
using VALNEVIK.Hubble.SDK.Services;

namespace VALNEVIK.Hubble.SDK.Factories
{
    public class HubbleFactory : IHubbleFactory
    {
        private readonly HubbleConfiguration _configuration;

        public HubbleFactory(HubbleConfiguration configuration)
        {
            _configuration = configuration;
        }

        public IHubbleService GetHubbleService()
        {
            return new HubbleService(_configuration);
        }
    }
}
