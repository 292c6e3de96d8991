/*
 * Lists six journal types; tests map some JournalTransactions values onto them.
 */
namespace VALNEVIK.Huxley.API
{
    public enum SourceJournalType
    {
        General,
        Sales,
        Purchases,
        CashDisbursement,
        CashReceipts,
        InventoryJournal
    }
}
