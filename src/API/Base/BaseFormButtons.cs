/*
 * Identifies ten standard form buttons, including Ok, Cancel, Close and custom slots.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public enum BaseFormButtons
	{
		Close,
		Cancel,
		Ok,
		CustomRight1,
		CustomRight2,
		CustomLeft1,
		New,
		Print,
		Edit,
		Attachment
	}
}
