using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    internal class WindowsPrincipalWrapper : IWindowsPrincipleWrapper
    {
        public List<System.Security.Claims.Claim> GetClaims(WindowsIdentity identity)
        {
            // Copies the claims into a list so callers get a materialised collection. Claims, not
            // UserClaims, which Mono lacks; it holds the user claims and the group SIDs.
            return new WindowsPrincipal(identity).Claims.ToList();
        }
    }
}
