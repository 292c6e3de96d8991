/*
 * Dialog outcomes in which the default 0 value is Cancel.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum FinanceChargeDialogResult
    {
        Cancel = 0,
        PrintNow = 1,
        PrintLater = 2
    }
}
