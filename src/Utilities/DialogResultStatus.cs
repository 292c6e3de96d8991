/*
 * Lists dialog outcomes; OK is zero and so the default, not None.
 */
namespace VALNEVIK.Huxley.UI.Utilities
{
	public enum DialogResultStatus
	{
		OK,
		SubscribeNow,
		UpdateNow,
		InGracePeriodUpdate,
		PostGracePeriodUpdate,
		SubscribeForExpired,
		OpenAsReadOnly,
		Cancel,
		None
	}
}
