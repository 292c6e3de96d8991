/*
 * Delegate signature for handlers that receive UINotificationArgs from a sender.
 */
namespace VALNEVIK.Huxley.UI.API.Base {
	public delegate void UINotificationEventHandler(object sender, UINotificationArgs args);
}
