/*
 * Extension methods that translate between the UI's UIDocumentAction and the API's DocumentAction,
 * case by case for the same four member names, so a round trip returns the starting value. Any
 * other value, in either direction, throws a plain System.Exception. Adding a member to one enum
 * therefore needs a case in both switches.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public static class UIDocumentActionMethods
    {
        /// <summary>
        /// The mapping goes by member name, not numeric value, so the two enums' underlying numbers
        /// need not agree.
        /// </summary>
        public static VALNEVIK.Huxley.API.Enums.DocumentAction ConvertUIDocumentActionToDocumentAction(this UIDocumentAction action)
        {
            switch (action)
            {
                case UIDocumentAction.ToBePrintedAndEmailed:
                    return VALNEVIK.Huxley.API.Enums.DocumentAction.ToBePrintedAndEmailed;
                case UIDocumentAction.AlreadyPrintedOrEmailed:
                    return VALNEVIK.Huxley.API.Enums.DocumentAction.AlreadyPrintedOrEmailed;
                case UIDocumentAction.ToBeEmailed:
                    return VALNEVIK.Huxley.API.Enums.DocumentAction.ToBeEmailed;
                case UIDocumentAction.ToBePrinted:
                    return VALNEVIK.Huxley.API.Enums.DocumentAction.ToBePrinted;
                default:
                    // This also catches undefined values cast into the enum.
                    throw new System.Exception("Error casting UIDocumentAction");
            }
        }

        /// <summary>
        /// This is the inverse of the method above, over the same four pairs.
        /// </summary>
        public static UIDocumentAction ConvertDocumentActionToUIDocumentAction(this VALNEVIK.Huxley.API.Enums.DocumentAction action)
        {
            switch (action)
            {
                case VALNEVIK.Huxley.API.Enums.DocumentAction.ToBePrintedAndEmailed:
                    return UIDocumentAction.ToBePrintedAndEmailed;
                case VALNEVIK.Huxley.API.Enums.DocumentAction.AlreadyPrintedOrEmailed:
                    return UIDocumentAction.AlreadyPrintedOrEmailed;
                case VALNEVIK.Huxley.API.Enums.DocumentAction.ToBeEmailed:
                    return UIDocumentAction.ToBeEmailed;
                case VALNEVIK.Huxley.API.Enums.DocumentAction.ToBePrinted:
                    return UIDocumentAction.ToBePrinted;
                default:
                    throw new System.Exception("Error casting UIDocumentAction");
            }
        }
    }
}
