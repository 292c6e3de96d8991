/*
 * Returns the current Windows identity and turns any exception from WindowsIdentity.GetCurrent
 * into null, which UserClaimsHelper treats as having no claims.
 */
using System.Security.Principal;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    public class WindowsIdentityWrapper : IWindowsIdentityWrapper
    {
        public WindowsIdentity GetCurrentIdentity()
        {
            try
            {
                return WindowsIdentity.GetCurrent();
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
