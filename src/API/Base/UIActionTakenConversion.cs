/*
 * Maps an EditMode to the matching UIActionTaken, with New, Edit and View going to their
 * namesakes.
 */
using VALNEVIK.Huxley.API.Enums;
namespace VALNEVIK.Huxley.UI.API.Base
{
    public static class UIActionTakenConversion
    {
        public static UIActionTaken UIActionTakenFromEditMode(EditMode editmode)
        {
            switch(editmode)
            {
                case EditMode.None:
                    return UIActionTaken.Unknown;
                case EditMode.New:
                    return UIActionTaken.New;
                case EditMode.Edit:
                    return UIActionTaken.Edit;
                case EditMode.View:
                    return UIActionTaken.View;
                // Any value outside the four listed cases, such as an integer cast to EditMode,
                // falls back to Unknown, the same as None.
                default:
                    return UIActionTaken.Unknown;
            }
        }
    }
}
