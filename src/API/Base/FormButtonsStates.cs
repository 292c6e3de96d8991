/*
 * Form button layouts; None is -1, so Close is 0 and CancelOkPlusOneCustom is 8.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public enum FormButtonsStates
	{
		None = -1,
		Close,
		OkCancel,
		OkCancelPlusOneCustom,
		OkCancelPlusTwoCustom,
		ClosePlusOneCustom,
		ClosePlusTwoCustom,
		OneCustom,
		TwoCustom,
		CancelOkPlusOneCustom
	}
}
