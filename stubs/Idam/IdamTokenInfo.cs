// Stand-in for the sign-in client (AR.Common.oAuth), which cannot be had here.
namespace AR.Common.oAuth
{
    public class IdamTokenInfo
    {
        public IdamTokenInfo(string userId)
        {
            UserId = userId;
        }

        public string UserId { get; }
    }
}
