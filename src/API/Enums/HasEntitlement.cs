/*
 * Entitlement levels: No is zero, then ReadWrite one and ReadOnly two.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum HasEntitlement
    {
        No = 0,
        ReadWrite,
        ReadOnly
    }
}
