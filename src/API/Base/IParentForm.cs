/*
 * Parent-form contract exposing view presenter, application, cursor, font and MDI children, plus
 * activation and window-state restoration.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public interface IParentForm
	{
		IUIViewPresenter UIViewPresenter { get; }

		IUIApplication Application { get; }
		Cursor Cursor { get; set; }
		Font Font { get; set; }
		Form[] MdiChildren { get; }

		void Activate();
		void BringToFront();
		void RestoreWindowState();
	}
}
