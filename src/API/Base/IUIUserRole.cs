/*
 * Read-only description of a user role, with a flag marking system roles.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIUserRole
    {
        string Role { get; }
        string Description { get; }
        bool IsSystem { get; }
    }
}
