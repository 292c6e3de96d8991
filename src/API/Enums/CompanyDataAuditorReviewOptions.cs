/*
 * Numbers review checks 0 to 14 in declaration order; paired checks, such as the sales and
 * purchases tax variance checks, sit on adjacent values, and the first check,
 * ReconcileInvoicesWithLinkedReceivablesAccount, is also the enum's default value 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CompanyDataAuditorReviewOptions
    {
        ReconcileInvoicesWithLinkedReceivablesAccount = 0,
        ReconcilingPurchasesWithLinkedPayablesAccount = 1,
        CompareItemValuesToInventoryAccount = 2,
        ScanForFutureDatedTransactions = 3,
        ScanForPrepaidTransactions = 4,
        ScanForDepositsPaid = 5,
        CheckForJobExceptionsCashTransactions = 6,
        CheckForJobExceptionsInvoiceTransactions = 7,
        ReviewAuditTrailChanges = 8,
        ReconcilePayrollLiabilityPayments = 9,
        CheckForTaxAmountVariancesSales = 10,
        CheckForTaxAmountVariancesPurchases = 11,
        CheckForTaxCodeExceptionsInvoiceTransactions = 12,
        CheckForTaxCodeExceptionsCashTransactions = 13,
        ReconcileTaxCodeDetailsWithLinkedAccounts = 14
    }
}
