// Stand-in for the sign-in client (AR.Common.oAuth), which cannot be had here.
namespace AR.Common.oAuth
{
    public interface IIdamClient
    {
        /// <summary>
        /// The signed-in user's token, or null when nobody is signed in.
        /// </summary>
        IdamTokenInfo GetTokenInfo();
    }
}
