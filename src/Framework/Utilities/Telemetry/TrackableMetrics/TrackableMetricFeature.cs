/*
 * Gathers telemetry feature names as string constants. Each constant's value is the same text as
 * its field name, except PartialPaymentFakeDoor, so the field name usually shows the exact string
 * a caller passes on.
 */
namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// The class is static and holds only const fields, so each value is compiled into every
    /// assembly that uses it. After changing a value, those assemblies must be rebuilt before they
    /// pick it up.
    /// </summary>
    public static class TrackableMetricFeature
    {
        /// <summary>
        /// Values are case-sensitive strings. Keep each one distinct, because two fields with the
        /// same text can't be told apart once only the string is passed on.
        /// </summary>
        public const string ReceivePaymentAdvancedSearchCardCombo = "ReceivePaymentAdvancedSearchCardCombo";
        public const string CombineTaxCode = "CombineTaxCode";
        public const string Startup = "Startup";
        public const string Report = "Report";
        public const string Multicurrency = "Multicurrency";
        public const string Email = "Email";
        public const string UpgradeAssistant = "UpgradeAssistant";
        public const string Transaction = "Transaction";
        public const string Payables = "Payables";
        public const string AutoUpdate = "AutoUpdate";
        public const string CreateCF = "CreateCF";
        public const string OpenNewEssential = "OpenNewEssential";
        public const string FlareEmployeeSelfOnboarding = "FlareEmployeeSelfOnboarding";
	    public const string Lending = "Lending";
	    public const string EmailInvoice = "EmailInvoice";
	    public const string PrintOrSaveSales = "PrintOrSaveSales";
        public const string FlareEmployeeBenefits = "FlareEmployeeBenefits";
        public const string EmployeeCard = "EmployeeCard";
        public const string PayRun = "PayRun";
        public const string FlareEmployeeReviewAndComplete = "FlareEmployeeReviewAndComplete";
        public const string LockScreen = "LockScreen";
	    public const string SecureInvoicing = "SecureInvoicing";
	    public const string BackupRestore = "BackupRestore";
	    public const string SavedFromInTray = "SavedFromInTray";
        public const string Tile = "Tile";
        public const string EmailEmbeddedHtml = "EmailEmbeddedHtml";
        public const string ClickedReceiptType = "ClickedReceiptType";
        public const string NumberOfReceipts = "NumberOfReceipts";
        public const string Attachments = "Attachments";
	    /// <summary>
	    /// This value differs from the field name. Code that matches on the string must use
	    /// PartPaymentFakeDoorTesting, not PartialPaymentFakeDoor.
	    /// </summary>
	    public const string PartialPaymentFakeDoor = "PartPaymentFakeDoorTesting";
        public const string UserLogin = "UserLogin";
        public const string InvoicePayment = "InvoicePayment";
        public const string PaymentScheduleFeedback = "PaymentScheduleFeedback";
        public const string UserManagement = "UserManagement";
        public const string RefreshTokenRecovery = "RefreshTokenRecovery";
	}
}
