/*
 * Fetches the current Windows identity and asks the principal wrapper for its claims. It returns
 * an empty list when the identity is null.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    public class UserClaimsHelper : IUserClaimsHelper
    {
        private readonly IWindowsIdentityWrapper _windowsIdentityWrapper;
        private readonly IWindowsPrincipleWrapper _windowsPrincipleWrapper;

        public UserClaimsHelper(IWindowsIdentityWrapper windowsIdentityWrapper, IWindowsPrincipleWrapper windowsPrincipleWrapper)
        {
            _windowsIdentityWrapper = windowsIdentityWrapper;
            _windowsPrincipleWrapper = windowsPrincipleWrapper;
        }

        public List<System.Security.Claims.Claim> GetUserClaims()
        {
            // The using disposes the identity once GetClaims returns, so the wrapper must copy out
            // any claims it needs before then.
            using var identity = _windowsIdentityWrapper.GetCurrentIdentity();

            if (identity != null)
            {
                return _windowsPrincipleWrapper.GetClaims(identity);
            }

            return new List<System.Security.Claims.Claim>();
        }
    }
}
