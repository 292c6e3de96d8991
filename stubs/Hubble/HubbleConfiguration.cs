// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
// The application's keys and the identity of the client that sends the events.
namespace VALNEVIK.Hubble.SDK.Models
{
    public class HubbleConfiguration
    {
        public HubbleConfiguration(string appId, string apiKey, string environmentId, string fileVersion, string productVersion, string clientId)
        {
            AppId = appId;
            ApiKey = apiKey;
            EnvironmentId = environmentId;
            FileVersion = fileVersion;
            ProductVersion = productVersion;
            ClientId = clientId;
        }

        public string AppId { get; }

        public string ApiKey { get; }

        public string EnvironmentId { get; }

        public string FileVersion { get; }

        public string ProductVersion { get; }

        public string ClientId { get; }
    }
}
