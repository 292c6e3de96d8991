/*
 * Holds the company-wide preferences the UI reads and edits: feature switches, ageing periods,
 * duplicate and credit-limit warnings, lock dates, default email text per document kind, default
 * terms, tax codes, credit limits and the email profile. Nearly all are get/set properties. As an
 * IUIContextInjector it receives its IUIContext through SetContext. Nullable types mark the values
 * that may be absent, such as dates, the price level id and the email profile id.
 */
using System;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.ValueObjects;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUICompanyPreferences : IUIContextInjector
{
    bool UseRetailManager { get; set; }

    /// <summary>
    /// Obsolete and get-only, so any use compiles with a warning and it cannot be set, while
    /// UseMultiCurrency2 below has both get and set.
    /// </summary>
    [Obsolete]
    bool UseMultiCurrency { get; }

    bool UseMultiCurrency2 { get; set; }

    bool UseLiveCurrencyRates { get; set; }

    bool WarnTransactionNoJobAssigned { get; set; }

    bool TrackCategories { get; set; }

    /// <summary>
    /// Typed as an enum rather than a bool, so it can hold more than the on/off choice of
    /// TrackCategories above.
    /// </summary>
    PreferencesUseCategoryTrackingAction RequireCategory { get; set; }

    bool UseTimesheets { get; set; }

    PreferencesUseTimesheetsAction UseTimesheetsAction { get; set; }

    DayOfWeek UseTimesheetsWeekStarts { get; set; }

    bool AutoCheckSpelling { get; set; }

    bool UseAccountantLinkCode { get; set; }

    bool UseHybridLayout { get; set; }

    bool UseDailyAgeing { get; set; }

    /// <summary>
    /// Three separate day counts, one per ageing period, with UseDailyAgeing a separate switch;
    /// this interface sets no order or bounds on them.
    /// </summary>
    int DaysInFirstAgePeriod { get; set; }

    int DaysInSecondAgePeriod { get; set; }

    int DaysInThirdAgePeriod { get; set; }

    /// <summary>
    /// Despite the name, this is an enum, not a bool; IdentifyAgeByMthNumber on IUICompanySettings
    /// is a plain bool.
    /// </summary>
    PreferencesIdentifyMonthlyAgeingPeriodsBy IdentifyAgeByMonthNumber { get; set; }

    bool PrintAllYTDOnStub { get; set; }

    bool UseSmallBusinessEntityConcessions { get; set; }

    DateTime? SmallBusinessEntityConcessionDate { get; set; }

    /// <summary>
    /// Nullable bool, so it has three states: true, false or no value.
    /// </summary>
    bool? TaxablePaymentsReporting { get; set; }

    bool AutoLogForCheques { get; set; }

    bool AutoLogForDeposits { get; set; }

    bool DisplayPayee { get; set; }

    bool WarnDuplicateCheque { get; set; }

    bool GroupUndepositedFunds { get; set; }

    bool AutoApproveBankFeedMatches { get; set; }

    bool AutoAllocateBankFeedInvoiceBill { get; set; }

    bool AutoLogForSales { get; set; }

    bool WarnDuplicateInvoice { get; set; }

    PreferencesWarnForDuplicateOnSaleAction DuplicateSaleWarningType { get; set; }

    bool LinkBackorderToInvoice { get; set; }

    bool LinkQuoteToInvoice { get; set; }

    bool DeleteInvoiceQuote { get; set; }

    bool UseCreditLimitWarning { get; set; }

    PreferencesIfCreditLimitExceededOnSaleAction LimitCreditType { get; set; }

    string CreditLimitWarningPassword { get; set; }

    bool AutoLogForPurchases { get; set; }

    bool WarnDuplicatePO { get; set; }

    PreferencesWarnForDuplicateOnPurchasesAction DuplicatePurchaseWarningType { get; set; }

    bool LinkBackorderToPO { get; set; }

    bool LinkQuoteToPO { get; set; }

    bool DeletePOQuote { get; set; }

    bool WarnVendorHasNoABN { get; set; }

    bool AllowNegativeInventory { get; set; }

    bool UseInventoryPrice { get; set; }

    bool ChangeableTransactions { get; set; }

    bool LockPeriods { get; set; }

    DateTime? LockDate { get; set; }

    bool RemindSession { get; set; }

    bool VerifyDataOnBackup { get; set; }

    bool ConfirmOnline { get; set; }

    bool UseAuditTracking { get; set; }

    bool IntegrateMPoweredServices { get; set; }

    bool UseOfflineBackupRestore { get; set; }

    /// <summary>
    /// Each sale and purchase document kind has a flag for putting its number in the email, plus a
    /// default subject and body. Statements, receipts, remittances, pay slips and pay summaries
    /// further down have only a subject and a body.
    /// </summary>
    bool IncludeInvoiceNumberInEmail { get; set; }

    string DefaultSaleInvoiceEmailSubject { get; set; }

    string DefaultSaleInvoiceEmailBody { get; set; }

    /// <summary>
    /// Despite the Invoice prefix, this flag sits with the sale quote subject and body, and the
    /// order flag below does the same for sale orders.
    /// </summary>
    bool IncludeInvoiceQuoteNumberInEmail { get; set; }

    string DefaultSaleQuoteEmailSubject { get; set; }

    string DefaultSaleQuoteEmailBody { get; set; }

    bool IncludeInvoiceOrderNumberInEmail { get; set; }

    string DefaultSaleOrderEmailSubject { get; set; }

    string DefaultSaleOrderEmailBody { get; set; }

    bool IncludePurchaseNumberInEmail { get; set; }

    string DefaultPurchaseInvoiceEmailSubject { get; set; }

    string DefaultPurchaseInvoiceEmailBody { get; set; }

    bool IncludePurchaseQuoteNumberInEmail { get; set; }

    string DefaultPurchaseQuoteEmailSubject { get; set; }

    string DefaultPurchaseQuoteEmailBody { get; set; }

    bool IncludePurchaseOrderNumberInEmail { get; set; }

    string DefaultPurchaseOrderEmailSubject { get; set; }

    string DefaultPurchaseOrderEmailBody { get; set; }

    string DefaultStatementEmailSubject { get; set; }

    string DefaultStatementEmailBody { get; set; }

    string DefaultReceiptEmailSubject { get; set; }

    string DefaultReceiptEmailBody { get; set; }

    string DefaultRemitEmailSubject { get; set; }

    string DefaultRemitEmailBody { get; set; }

    string DefaultPaySlipEmailSubject { get; set; }

    string DefaultPaySlipEmailBody { get; set; }

    string DefaultNewPaySummaryEmailSubject { get; set; }

    string DefaultNewPaySummaryEmailBody { get; set; }

    string DefaultAmendmentPaySummaryEmailSubject { get; set; }

    string DefaultAmendmentPaySummaryEmailBody { get; set; }

    /// <summary>
    /// Default terms are held as ITerm objects, while the price level and tax codes below are held
    /// as ids.
    /// </summary>
    ITerm DefaultCustomerTerms { get; set; }

    ITerm DefaultSupplierTerms { get; set; }

    /// <summary>
    /// Nullable, unlike the tax code ids below, which are plain ints and so always hold a value.
    /// </summary>
    int? DefaultCustomerPriceLevelId { get; set; }

    bool CustomerUseCardTaxCode { get; set; }

    bool VendorUseCardTaxCode { get; set; }

    int DefaultCustomerTaxStatusTaxCodeId { get; set; }

    int DefaultSupplierTaxStatusTaxCodeId { get; set; }

    int DefaultCustomerFreightTaxCodeId { get; set; }

    int DefaultSupplierFreightTaxCodeId { get; set; }

    /// <summary>
    /// Credit limits are decimals, with one default for customers and one for suppliers.
    /// </summary>
    decimal DefaultCreditLimitCustomer { get; set; }

    decimal DefaultCreditLimitSupplier { get; set; }

    bool IsOnlineEmail { get; set; }

    /// <summary>
    /// The default send-email profile is exposed both as a nullable id and as an
    /// ICompanySendEmailProfile object, and each has its own setter.
    /// </summary>
    int? DefaultSendEmailProfileId { get; set; }

    ICompanySendEmailProfile DefaultCompanySendEmailProfile { get; set; }

    bool IsStpRegistered { get; set; }

    bool UseOnlineBackupRestore { get; set; }

    bool PrintOnlinePaymentInvoicePdfAppendix { get; set; }

    bool PrintPaymentSchedulesOnInvoicePdf { get; set; }
}
}
