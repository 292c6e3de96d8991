using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    internal class WindowsPrincipalWrapper : IWindowsPrincipleWrapper
    {
        public List<System.Security.Claims.Claim> GetClaims(WindowsIdentity identity)
        {
            // Copies the claims into a list so callers get a materialised collection.
            return new WindowsPrincipal(identity).UserClaims.ToList();
        }
    }
}
