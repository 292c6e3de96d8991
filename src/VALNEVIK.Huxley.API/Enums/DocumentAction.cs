/*
 * Lists four document actions; tests map each to UIDocumentAction by name.
 */
namespace VALNEVIK.Huxley.API.Enums
{
    public enum DocumentAction
    {
        ToBePrinted,
        ToBeEmailed,
        ToBePrintedAndEmailed,
        AlreadyPrintedOrEmailed
    }
}
