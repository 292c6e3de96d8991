/*
 * Describes a user: id, name, start date, two activity flags, an IPrincipal, and role and
 * entitlement checks.
 */
using System;
using System.Security.Principal;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIUser
{
    int Id { get; }

    string UserName { get; }

    DateTime? UserSince { get; }

    bool IsInActive { get; }

    bool IsActive { get; }

    IPrincipal Principal { get; }

    /// <summary>
    /// Roles can be checked either by raw int or by SystemRoleId.
    /// </summary>
    bool IsInRole(int role);

    bool IsInRole(SystemRoleId role);

    bool IsReadOnly { get; }

    /// <summary>
    /// Returns a HasEntitlement value rather than a bool, while HasAnyEntitlement takes any number
    /// of entitlements and returns a bool.
    /// </summary>
    HasEntitlement HasEntitlement(SystemEntitlementId entitlement);

    bool HasAnyEntitlement(params SystemEntitlementId[] entitlements);
}
}
