/*
 * Numbers linked account form load cases 0 to 10, with Unknown as the default 0; sales, purchases
 * and banking cases are interleaved rather than grouped by value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum LinkedAccountsFormLoadType
    {
        Unknown = 0,
        SalesLateCharges = 1,
        SalesDiscounts = 2,
        PurchasesLateCharges = 3,
        PurchasesDiscounts = 4,
        PurchasesReceiveItemsReceipts = 5,
        BankingUndepositedFunds = 6,
        BankingElectronicPayment = 7,
        SalesIncomeForFreight = 8,
        SalesCustomerReceipts = 9,
        PurchasesFreight = 10
    }
}
