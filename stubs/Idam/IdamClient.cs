// Stand-in for the sign-in client (AR.Common.oAuth), which cannot be had here. Sign-in services
// are not rebuilt: nobody is ever signed in through this client.
namespace AR.Common.oAuth
{
    public class IdamClient : IIdamClient
    {
        public static IIdamClient Instance { get; } = new IdamClient();

        public IdamTokenInfo GetTokenInfo()
        {
            return null;
        }
    }
}
