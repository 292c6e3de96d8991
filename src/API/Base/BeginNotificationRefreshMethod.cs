/*
 * Callback signature that receives a UINotificationArgs and returns nothing.
 */
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public delegate void BeginNotificationRefreshMethod(UINotificationArgs args);
}
