/*
 * Online choice: None by default, otherwise Allowed.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum LibraryBrowserAllowOnlineState
    {
        None = 0,
        Allowed = 1
    }
}
