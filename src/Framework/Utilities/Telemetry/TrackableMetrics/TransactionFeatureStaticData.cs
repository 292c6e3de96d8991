/*
 * Holds key strings for transaction feature data: foreign currency and rate choices, transaction,
 * sales and purchase types, ids and counts, online payment and payment plan settings, surcharge,
 * currency code and BPay flags, plus an enum of four transaction kinds, with Sale as zero.
 */
namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    public static class TransactionFeatureStaticData
    {
        public const string IsForeignTransaction = "IsForeignTransaction";
        /// <summary>
        /// Inside this class an expression such as TransactionType.Sale finds this string constant,
        /// not the enum below, so the enum needs qualifying there.
        /// </summary>
        public const string TransactionType = "TransactionType";
        public const string UseLiveRate = "UseLiveRate";
        public const string UseCustomRate = "UseCustomRate";
        public const string UseGlobalRate = "UseGlobalRate";
        public const string TransactionLayoutType = "TransactionLayoutType";

        public const string SalesType = "SalesType";
        public const string PurchaseType = "PurchaseType";
        public const string TransactionId = "TransactionId";
        public const string TransactionCount = "Count";

        public const string OnlineInvoicePaymentEnabled = "OnlineInvoicePaymentEnabled";
        /// <summary>
        /// These keys start in lower case; ordinal comparison sees case, so keep the text exact.
        /// </summary>
        public const string OnlinePaymentsRegistrationStatus = "onlinePaymentsRegistrationStatus";
        public const string IsOnlinePaymentsEnabledInInvoice = "isOnlinePaymentsEnabledInInvoice";
        public const string IsSplitPaymentButtonClicked = "isSplitPaymentButtonClicked";
        public const string HasPartPaymentsFlag = "hasPartPaymentsFlag";
        public const string PaymentPlanType = "paymentPlanType";
        public const string PaymentSchedules = "paymentSchedules";

        public const string SurchargeEnabled = "SurchargeEnabled";
        public const string CurrencyCode = "CurrencyCode";
        public const string BPayEnabled = "BPayEnabled";

        public const string TransactionUid = "TransactionUid";
    }

    public enum TransactionType
    {
        Sale,
        Purchase,
        SpendMoney,
        ReceiveMoney
    }
}
