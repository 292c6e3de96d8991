/*
 * Delegate signature for handlers that receive UIPropertyChangedEventArgs from a sender.
 */
namespace VALNEVIK.Huxley.UI.API.Base {
    public delegate void UIPropertyChangedEventHandler(object sender, UIPropertyChangedEventArgs e);
}
