/*
 * Kinds of UI action; Unknown is the zero default value.
 */
namespace VALNEVIK.Huxley.UI.API.Base {
	public enum UIActionTaken {
		Unknown,
		New,
		Edit,
		View,
		Delete,
		Print,
		GridRefresh
	}
}
