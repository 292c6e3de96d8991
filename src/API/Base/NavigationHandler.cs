/*
 * Delegate signature for handlers that receive NavigationArgs from a sender.
 */
namespace VALNEVIK.Huxley.UI.API.Base {
    public delegate void NavigationHandler(object sender, NavigationArgs e);
}
