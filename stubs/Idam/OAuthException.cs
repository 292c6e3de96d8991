// Stand-in for the sign-in client (AR.Common.oAuth), which cannot be had here.
using System;

namespace AR.Common.oAuth
{
    public class OAuthException : Exception
    {
        public OAuthException(string message) : base(message)
        {
        }
    }
}
