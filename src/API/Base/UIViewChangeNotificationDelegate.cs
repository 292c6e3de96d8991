/*
 * Callback for view change notifications, receiving the notification context.
 */
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public delegate void UIViewChangeNotificationDelegate(INotificationContext notificationContext);
}
