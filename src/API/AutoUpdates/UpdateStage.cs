/*
 * Lists six auto-update stage values, Started first and Failed last.
 */
namespace VALNEVIK.Huxley.UI.API.AutoUpdates
{
	public enum UpdateStage
	{
		Started,
		Checking,
		Downloading,
		Applying,
		Completed,
		Failed,
	};
}
