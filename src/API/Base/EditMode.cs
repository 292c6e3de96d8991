/*
 * Four form modes: none, new, edit and view.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public enum EditMode
	{
		None,
		New,
		Edit,
		View
	}
}
