/*
 * Lists the button sets an alert can show; OK is zero, the default.
 */
namespace VALNEVIK.Huxley.UI.Utilities
{
	public enum MessageBoxAlertButtons
	{
		OK,
		OKCancel,
		YesNo,
		EraseCancel,
		RetryCancel,
		YesNoCancel,
		LogOK,
		CancelTellMeMore,
        CancelTellMeMoreContinue,
		ContinueCancel
    }
}
