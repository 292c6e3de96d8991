/*
 * Names account list variants numbered 0 to 16 in declaration order, with Unknown as 0, so an
 * unset value falls to it by default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum AccountListType
    {
        Unknown = 0,
        CombinedAccount = 1,
        PostableAccount = 2,
        ElectronicPayments = 3,
        BankAccountCustomReceipts = 4,
        DetailedAccounts = 5,
        TransferMoney = 6,
        BankRegister = 7,
        PrintCheques = 8,
        BankAndDepositAdjustments = 9,
        ReconcileAccounts = 10,
        DetailedAccountsExcludingCurrentYearEarnings = 11,
        Banking = 12,
        CreditCards = 13,
        MatchedTransactions = 14,
        EquityHeader = 15,
        EquityDetail = 16
    }
}
