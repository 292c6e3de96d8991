using System;
using System.Windows.Forms;

namespace VALNEVIK.Huxley.UI.API.Base {
	/// <summary>
	/// A top-level window for one view. It is IDisposable, so disposal must follow closing.
	/// </summary>
	public interface IViewForm : IDisposable {
		/// <summary>
		/// Must be called before the form is used. HasBeenInitialised reports whether it has been.
		/// </summary>
		void InitializeForm(UIViewType viewType, IUIViewPresenter uiPresenter, string containerResourceID, IUICompanyFile companyFile, EntityInfo eInfo, 
			bool showAsModal, BeginNotificationRefreshMethod beginNotificationRefreshMethod);

		bool HasBeenInitialised { get; }
		bool HasBeenActivated { get; }

		IViewContainer GetMainContainer();

		/// <summary>
		/// Hosting parent for the form when it is shown inside a main window.
		/// </summary>
		Form MdiParent {get;set;}

		/// <summary>
		/// Points an open form at another entity without creating a new form.
		/// </summary>
		void ReinitializeForm(EntityInfo eInfo, BeginNotificationRefreshMethod refreshMethod);

		UIViewType UIViewType { get; }
		/// <summary>
		/// Result handed back when the form is shown as a dialog.
		/// </summary>
		object ReturnValue { get; }

		bool	IsActiveForm {get;}
	
		/// <summary>
		/// Closes the form and sets IsForceClosed. Close is the ordinary close.
		/// </summary>
		void ForceClose();
		/// <summary>
		/// Sets HideConfirmationMessage so that closing does not stop to ask the user.
		/// </summary>
		void ShouldHideTheConfirmationMessage();
		void Close();

		/// <summary>
		/// When opening a companyfile this is set to true - this is used to check on the form if you need to change state,i.e Treeview is expanded when opening data files and created.
		/// </summary>
		bool ClosingCompanyFile { get; set; }

		bool IsForceClosed { get; }
		bool HideConfirmationMessage { get; }
		bool ShowPrintButton { get; set; }

		void ClickPrintButton();
		void SetFocusToButton(BaseFormButtons baseButton);
		/// <summary>
		/// force requests an update even when nothing is known to have changed.
		/// </summary>
		void UpdateFormProperties(bool force);

		bool Visible { get; }
		void BringToFront();
		void SetActiveControl();

		BeginNotificationRefreshMethod GetNotifyForRefreshMethodReference();

		/// <summary>
		/// DisableUserInput and EnableUserInput are meant to be called in pairs.
		/// </summary>
		void DisableUserInput();
		void EnableUserInput();

        void ShowWaitAnimation(bool useFadeIn, bool useFadeOut, string description = "");
        /// <summary>
        /// When waitForClose is true the call waits for the animation to finish closing. The
        /// default is false.
        /// </summary>
        void HideWaitAnimation(bool waitForClose = false);
	}
}
