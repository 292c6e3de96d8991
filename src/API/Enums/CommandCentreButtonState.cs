/*
 * Button display states numbered 0 to 4, with NotSet as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CommandCentreButtonState
    {
        NotSet = 0,
        Normal = 1,
        Rollover = 2,
        Selected = 3,
        Disabled = 4
    }
}
