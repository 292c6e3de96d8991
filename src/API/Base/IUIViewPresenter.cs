using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// Opens, tracks and closes views, and owns the active company file, forced logout and
	/// working-screen state.
	/// </summary>
	public interface IUIViewPresenter
	{
		/// <summary>
		/// Used by the main thread (eg ribbon manager) to launch a window.
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <param name="entityInfo"></param>
		void LaunchUIView(UIViewType uiViewType, EntityInfo entityInfo);
		/// <summary>
		/// Delegate used to launch a view so it can be called on the main thread
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <param name="entityType"></param>
		/// <param name="entityId"></param>
		/// <param name="editmode"></param>
		/// <param name="parameters"></param>
		void LaunchUIView(UIViewType uiViewType, Type entityType, Object entityId, EditMode editmode, params object[] parameters);

		/// <summary>
		/// Used by MainForm to open other Views
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <param name="entityInfo"></param>
		void ShowUIView(UIViewType uiViewType, EntityInfo entityInfo);
		
		/// <summary>
		/// Used by MainForm to open other Views with a BeginNotification specified
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <param name="entityInfo"></param>
		/// <param name="refreshMethod"></param>
		void ShowUIView(UIViewType uiViewType, EntityInfo entityInfo, BeginNotificationRefreshMethod refreshMethod);


		/// <summary>
		/// Used by frmmodules to open an instance of wizard master clients
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <param name="entityInfo"></param>
		void OpenUIViewHidden(UIViewType uiViewType, EntityInfo entityInfo);

		/// <summary>
		/// Used by MainForm to open other Views as Dialog
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <param name="entityInfo"></param>
		object ShowUIViewDialog(UIViewType uiViewType, EntityInfo entityInfo);

    /// <summary>
    /// Used by MainForm to open other Views as Dialog with the specified refresh method
    /// </summary>
    /// <param name="refreshMethod"></param>
    /// <param name="uiViewType"></param>
    /// <param name="entityInfo"></param>
    /// <returns></returns>
		object ShowUIViewDialog(BeginNotificationRefreshMethod refreshMethod, UIViewType uiViewType, EntityInfo entityInfo);

    /// <summary>
    /// Used by MainForm to open other Views as Dialog
    /// </summary>
    /// <param name="uiViewType"></param>
    /// <param name="entityInfo"></param>
    /// <param name="context"></param>
    /// <returns></returns>
		object ShowUIViewDialog(UIViewType uiViewType, EntityInfo entityInfo, IUIContext context);

    /// <summary>
    /// Used by MainForm to open other Views as Dialog
    /// </summary>
    /// <param name="uiViewType"></param>
    /// <param name="entityInfo"></param>
    /// <param name="context"></param>
    /// <param name="refreshMethod"></param>
    /// <returns></returns>
		object ShowUIViewDialog(UIViewType uiViewType, EntityInfo entityInfo, IUIContext context, BeginNotificationRefreshMethod refreshMethod);

		/// <summary>
		/// Used by DBManager to make the CompanyFile knowm to Publisher and Presenter 
		/// </summary>
		/// <param name="companyFile"></param>
		void AddCompanyFile(IUICompanyFile companyFile);

		/// <summary>
		/// Used by DBManager to make the CompanyFile no longer knowmn to Publisher and Presenter 
		/// </summary>
		/// <param name="companyFile"></param>
		void RemoveCompanyFile(IUICompanyFile companyFile);

		/// <summary>
		/// Used by ribbon manager... Specifies the currently selected module in the command centre.
		/// </summary>
		int SelectedCommandCentreModule { get; set; }

		/// <summary>
		/// Returns True is Presenter has a view of Type specified.  Useful for disallowing multiple instances of the same view
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <returns></returns>
		bool HasFormsOpen(UIViewType uiViewType);

		/// <summary>
		/// Returns True is Presenter has a view of any of the Types specified.  
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <returns></returns>
		bool HasFormsOpen(params UIViewType[] uiViewType);

		/// <summary>
		/// Returns True is Presenter has at least one View opened
		/// </summary>
		/// <returns></returns>
		bool HasFormsOpen();

		/// <summary>
		///  Returns true if a form of a particular type is open
		/// </summary>
		/// <param name="uiViewType">The type of the form</param>
		/// <param name="visible"> false to look for forms that are not visible or true to look for form is visible</param>
		/// <returns>Whether or not a form of the type is open</returns>
		bool HasFormsOpen(UIViewType uiViewType, bool visible);

		/// <summary>
		/// Returns true if the UIPresenter contains any forms that are not of types given in the array
		/// </summary>
		bool HasFormsOpenExceptTypes(params UIViewType[] types);

		/// <summary>
		/// Closes all Forms of a specific Type
		/// </summary>
		/// <param name="uiViewType"></param>
		void CloseAllFormsOfType(UIViewType uiViewType);

		/// <summary>
		/// Closes all Forms unless the form is the exception Type. The exception will be closed last so it can be brought to the front. Returns false if the form count changes during this operation or if the user cancels form a save confirmation dialog
		/// </summary>
		/// <param name="uiViewType">The form type that is closed last</param>
		/// <returns></returns>
		bool CloseAllFormsExceptType(UIViewType uiViewType);

		/// <summary>
		/// Hides all visible modal forms the where the form is not contained within the exclude array
		/// </summary>
		/// <param name="exclude">The forms not to hide</param>
		void HideAllModalsExcept(params Form[] exclude);

		/// <summary>
		/// displays all hidden modal forms
		/// </summary>
		void ShowHiddenModals();

		/// <summary>
		/// Returns the open VIewForm of type specified else null.  Useful for getting an instance of an OpenForm to perform some action on it e.g. close.
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <returns></returns>
		IViewForm GetOpenFormOfType(UIViewType uiViewType);

		/// <summary>
		/// Closes all forms excepts the passed in forms.  this method ignores modal forms.  all instances of the exception forms are left open
		/// </summary>
		/// <param name="exclude"></param>
		/// <returns></returns>
		Task<bool> CloseAllFormsExcept(params Form[] exclude);

		/// <summary>
		/// Brings the top form of uiViewType to the top and activates it. Returns true if no entity entityId has been passed in or if the top form's entityId is equal to entityId. 
		/// Use this method whenever you call a ui view that can only have one instance (i.e. Make sales) 
		/// and you want to bring the window to the top if it already exists rather than creating a new instance.
		/// </summary>
		/// <param name="uiViewType"></param>
		/// <param name="entityId"></param>
		/// <returns></returns>
		bool ReactivateFirstFormOfType(UIViewType uiViewType, object entityId = null);

		/// <summary>
		/// Closes the form open form of viewType and entityType with the associated entityId. 
		/// If there is no form open with specifications passed in, this method doesn't do anything
		/// </summary>
		/// <param name="viewType"></param>
		/// <param name="entityType"></param>
		/// <param name="entityId"></param>
		void CloseEntityFormIfOpen(UIViewType viewType, Type entityType, int entityId);

		/// <summary>
		/// Returns every open view of the type as a list, where GetOpenFormOfType returns only one.
		/// </summary>
		List<IViewForm> GetOpenedViewFormsOfType(UIViewType uiViewType);

		/// <summary>
		/// Provides a ref between the UI plugin classes and the Publisher.  Is used to call RemoveFromOpenedUIViews 
		/// in a finally clause so that it is always called once completed.
		/// </summary>
		/// <param name="application"></param>
		void SetApplication(IUIApplication application);

		/// <summary>
		/// Stores the CompanyFile that is active.  Notifies all Views when the CompanyFile Changes
		/// </summary>
		IUICompanyFile ActiveCompanyFile { get; }

		/// <summary>
		/// Raised when ActiveCompanyFile changes, so that views can react to the new file.
		/// </summary>
		event EventHandler ActiveCompanyFileChanged;
		
		/// <summary>
		/// Removes a view from the open-view tracking. SetApplication says it is called from a
		/// finally clause so that tracking is cleared even when a view fails.
		/// </summary>
		void RemoveFromOpenedUIViews(UIViewType uiViewType, EntityInfo eInfo, IUICompanyFile companyDB);

		/// <summary>
		/// The main parent window that hosts the views.
		/// </summary>
		IParentForm ParentForm { get; set; }

		/// <summary>
		/// Tells whether a form type subscribes to the given notification, so notifications can
		/// skip views that do not listen.
		/// </summary>
		bool ViewListensForChange(Type formType, UINotificationArgs args);

		/// <summary>
		/// Array form of closing all views except the given types. Unlike CloseAllFormsExceptType,
		/// it takes several excepted types.
		/// </summary>
		bool CloseAllFormsExceptTypes(UIViewType[] types);
		/// <summary>
		/// Stores a list of currently activated products.
		/// </summary>
		IUIProductProfile ProductProfile { get; }

		/// <summary>
		/// Creates a fresh context for a view of the given type.
		/// </summary>
		IUIContext GetNewContext(UIViewType viewtype);
		/// <summary>
		/// Set the working screen kind before StartWorkingScreen. Then update its message and end
		/// it with EndWorkingScreen.
		/// </summary>
		void SetWorkingScreen(WorkingScreen workingScreenType);
		void StartWorkingScreen();
		void UpdateWorkingScreen(string messageText);
		/// <summary>
		/// Pair every StartWorkingScreen with this call, or the working screen stays up.
		/// </summary>
		void EndWorkingScreen();
    /// <summary>
    /// The description defaults to an empty string.
    /// </summary>
    IWaitAnimation CreateWaitAnimation(string description = "");
    /// <summary>
    /// Overload that can disable the form and fade the animation in and out.
    /// </summary>
    IWaitAnimation CreateWaitAnimation(bool disableForm, bool useFadeIn, bool useFadeOut, string description = "");
    /// <summary>
    /// Overload that targets a specific view form rather than a default one.
    /// </summary>
    IWaitAnimation CreateWaitAnimation(IViewForm form, bool disableForm, bool useFadeIn, bool useFadeOut, string description = "");
		/// <summary>
		/// True after SetForcedCompanyLogout has marked a forced logout.
		/// </summary>
		bool IsForcedCompanyLogout { get; }
		/// <summary>
		/// Marks that a forced logout is under way. It does not run the logout.
		/// </summary>
		void SetForcedCompanyLogout();
		/// <summary>
		/// Raises ForceCompanyLogout.
		/// </summary>
		void InvokeForceCompanyLogout();
		/// <summary>
		/// Raises ForceCompanyLogout with the company file to open afterwards.
		/// </summary>
		void InvokeForceCompanyLogout(string companyFileToOpen);
		/// <summary>
		/// Subscribers carry out the forced logout when one of the InvokeForceCompanyLogout
		/// overloads is called.
		/// </summary>
		event ForceCompanyLogoutEventHandler ForceCompanyLogout;

		/// <summary>
		/// Re-initializes the active company file.
		/// </summary>
		void RefreshActiveCompanyFile();

		/// <summary>
		/// Decides whether a view may open. View types listed in exceptional are treated
		/// differently from the rest.
		/// </summary>
		bool CheckFormCanLoad(UIViewType viewType, string formTitle, IEnumerable<UIViewType> exceptional);

		/// <summary>
		/// Suppresses the confirmation prompts of open windows, for closes that must not stop to
		/// ask.
		/// </summary>
		void HideConfirmationMessageOnOpenWindows();

		/// <summary>
		/// Name of the currently active view form.
		/// </summary>
		string GetActiveFormName();

		/// <summary>
		/// The currently active view form.
		/// </summary>
		IViewForm GetActiveForm();
	}
}
