/*
 * IProgressBarController's PercentComplete event is declared with this delegate, which receives
 * the sender and progress arguments.
 */
namespace VALNEVIK.Huxley.UI.API.Shared
	{
	#region PercentCompletedEventHandler
	public delegate void PercentCompletedEventHandler(object sender, PercentCompletedEventHandlerArgs args);
	#endregion
	}
