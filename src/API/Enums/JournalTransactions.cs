/*
 * Journal kinds numbered 0 to 6, with All set to -1, outside that range.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum JournalTransactions
    {
        General = 0,
        Sales = 1,
        Purchases = 2,
        CashDisbursement = 3,
        CashReceipts = 4,
        InventoryJournal = 5,
        Payroll = 6,
        All = -1
    }
}
