/*
 * Decides whether the current Windows user is an administrator by looking for the built-in
 * administrators SID in the user's claims. The claims are read through a claims helper, which is
 * either supplied by the caller or built from Windows identity and principal wrappers.
 */
using System;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    public class CheckUserAdmin : ICheckUserAdmin
    {
        private readonly IUserClaimsHelper _userClaimsHelper;
        private readonly IWindowsIdentityWrapper _windowsIdentityWrapper;
        private readonly IWindowsPrincipleWrapper _windowsPrincipleWrapper;

        private readonly string WINDOWS_ADMIN_SID = "S-1-5-32-544";

        public CheckUserAdmin()
        {
            _windowsIdentityWrapper = new WindowsIdentityWrapper();
            _windowsPrincipleWrapper = new WindowsPrincipalWrapper();
            _userClaimsHelper = new UserClaimsHelper(_windowsIdentityWrapper, _windowsPrincipleWrapper);
        }

        public CheckUserAdmin(
            IUserClaimsHelper userClaimsHelper,
            IWindowsPrincipleWrapper windowsPrincipleWrapper)
        {
            _userClaimsHelper = userClaimsHelper;
            _windowsPrincipleWrapper = windowsPrincipleWrapper;
            
        }

        public bool IsUserAdmin()
        {
            var roleClaims = _userClaimsHelper.GetUserClaims();

            // An empty claim list gives false.
            if (roleClaims.Any())
            {
                // The match is a substring test on each claim value, so any claim whose value
                // contains the SID counts.
                var claim = roleClaims.Find(p => p.Value.Contains(WINDOWS_ADMIN_SID));

                if(claim != null)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
