/*
 * Carries a help window id plus its context and offset numbers.
 */
namespace VALNEVIK.Huxley.UI.API.Base {
	public interface IUIViewHelpArgs {
		WindowID HelpWindowID { get; set; }
		int HelpWindowContextID { get; set; }
		int HelpWindowOffsetID { get; set; }
	}
}
