/*
 * Alert kinds for IMessageBoxAlert; Information is zero, the default.
 */
namespace VALNEVIK.Huxley.UI.Utilities
{
	public enum MessageBoxAlertType
	{
		Information,
		Error,
		Question
	}
}
