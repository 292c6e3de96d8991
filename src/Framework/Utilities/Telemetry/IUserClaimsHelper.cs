using System.Collections.Generic;
using System.Security.Claims;
using System.Security.Principal;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// to get the user claims
    /// </summary>
    public interface IUserClaimsHelper
    {
        /// <summary>
        /// Gets the claims.
        /// </summary>
        /// <returns></returns>
        List<Claim> GetUserClaims();
    }

    /// <summary>
    /// Interface for WindowsPrinciple wrapper.
    /// </summary>
    public interface IWindowsPrincipleWrapper
    {
        /// <summary>
        /// Get user calims
        /// </summary>
        List<Claim> GetClaims(WindowsIdentity identity);
    }

    /// <summary>
    /// Interface for WindowsIdentity wrapper.
    /// </summary>
    public interface IWindowsIdentityWrapper
    {
        /// <summary>
        /// Returns the Windows identity for identity object
        /// </summary>
        /// <returns></returns>
        WindowsIdentity GetCurrentIdentity();
    }
}
