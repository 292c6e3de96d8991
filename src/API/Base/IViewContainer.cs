/*
 * Declares the contract for a view container hosted in a form. It is set up with a presenter,
 * controller, context and entity info, can set up child controls, and can be reinitialised later.
 * It can load further containers by resource id and receives the form's button and lifecycle
 * callbacks. It also exposes form properties, help ids, validation markers and refresh events, and
 * reports whether it is the primary container, draws a border, or is read-only under UAC.
 */
using System.Windows.Forms;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base {
    public interface IViewContainer {
		/// <summary>
		/// Unlike the other setup methods this one returns a bool, and the contract gives no stated
		/// meaning to false.
		/// </summary>
		bool InitializeContainer(IUIViewPresenter uiPresenter, IController controller, IUIContext context, EntityInfo eInfo);
		void InitialiseChildren(Control container, IUIViewPresenter uiPresenter, IController controller, IUIContext context,EntityInfo eInfo);
		/// <summary>
		/// Only InitializeContainer and InitialiseChildren accept a presenter and context;
		/// reinitialising takes just a parent controller and new entity info.
		/// </summary>
		void ReinitializeContainer(IController parentController, EntityInfo eInfo);

		bool	IsNanorepVisible();
		bool	IsSupplierFeedHelperButtonVisible();
		bool	IsEmailVariableHelperButtonVisible();
		bool	IsCurrencyCalculatorVisible();
		void	RefreshContainer();
		void	DisableControls();
		void	EnableControls();
		/// <summary>
		/// Five overloads load a container from a resource id. They differ in whether a name,
		/// controller, context and entity info are passed, and each returns a plain object that the
		/// caller has to cast.
		/// </summary>
		object DynamicContainerLoad(string resourceId, IController controller);
		object DynamicContainerLoad(string resourceId, IUIContext context, EntityInfo eInfo);
		object DynamicContainerLoad(string resourceId, string name, IUIContext context);
		object DynamicContainerLoad(string resourceId, string Name, IController controller);
		object DynamicContainerLoad(string resourceId, string Name, IController controller, IUIContext context, EntityInfo eInfo);

		/// <summary>
		/// Each button callback takes ButtonClickedArgs. The form lifecycle callbacks below take
		/// the Windows Forms closing or closed args, a bool for activation, or nothing.
		/// </summary>
		void OnOkClicked(ButtonClickedArgs args);
		void OnCancelClicked(ButtonClickedArgs args);
		void OnCloseClicked(ButtonClickedArgs args);
		void OnCustomRight1Clicked(ButtonClickedArgs args);
		void OnCustomRight2Clicked(ButtonClickedArgs args);
		void OnCustomLeft1Clicked(ButtonClickedArgs args);
		void OnNewClicked(ButtonClickedArgs args);
		void OnPrintClicked(ButtonClickedArgs args);
		void OnEditClicked(ButtonClickedArgs args);
		void OnAttachmentClicked(ButtonClickedArgs args);
		void InvokeFormActivated(bool active);
		void OnFormClosed(FormClosedEventArgs e);
		void OnFormClosing(FormClosingEventArgs e);
		void OnFormShown();
		
		FormProperties FormProperties { get; }
		event FormPropertiesChangedEventHandler FormPropertiesChanged;
		event NavigationHandler NavigationEvent;
		event System.ComponentModel.HandledEventHandler ContainerRefreshEvent;
		event UINotificationEventHandler ContainerDataRefreshEvent;
		IController Controller { get; }

		/// <summary>
		/// Help is identified by a window id, a hover-help string and a context id;
		/// GetCurrentHelpArgs returns help data bundled as IUIViewHelpArgs.
		/// </summary>
		WindowID WindowHelpID { get; set; }
		string WindowHoverHelpID { get; set; }
		int WindowHelpContextID { get; set; }
		IUIViewHelpArgs GetCurrentHelpArgs();
		void ApplyHoverHelp();
		void AddControlAssociations();

		bool IsPrimaryContainer { get; }
		bool DrawBorder { get; }

		void SetAsPrimaryContainer();

		/// <summary>
		/// A blinky message marks a control with a message and a severity. The OnParent variant
		/// takes the same arguments, while RefreshBlinky takes a validation result instead of a
		/// control.
		/// </summary>
		void SetBlinkyMessage(Control control, string message, Severity serverity);
		void SetBlinkyMessageOnParent(Control control, string message, Severity serverity);
		void ClearBlinky(Control control);
		void RefreshBlinky(IUIValidationResult result);

		/// <summary>
		/// Called to fire off a UINotification to all subscribers
		/// </summary>
		/// <param name="args"></param>
		void InvokeUIRefresh(UINotificationArgs args);

		/// <summary>
		/// Returns a BeginNotificationRefreshMethod, the same delegate type that
		/// IViewForm.InitializeForm and the presenter's view-opening methods accept.
		/// </summary>
		BeginNotificationRefreshMethod GetNotifyForRefreshMethodReference();

		bool IsDrawBorderNeeded();

		// Does this form/control operate in read-only mode given the current Company File's UAC state?
		bool IsUACReadOnly { get; }
	}
}
