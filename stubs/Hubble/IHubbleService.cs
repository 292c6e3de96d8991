// Stand-in for the analytics service client (VALNEVIK.Hubble.SDK), which cannot be had here.
using VALNEVIK.Hubble.SDK.Models;

namespace VALNEVIK.Hubble.SDK.Services
{
    public interface IHubbleService
    {
        void Initialize();

        void Track(Trackable trackable);

        void SetAttributes(Attributes attributes);

        void SetSessionId(string sessionId);

        void SetIdentityToken(string identityToken);
    }
}
