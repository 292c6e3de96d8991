/*
 * Holds the string names for telemetry metrics, loosely grouped by feature: launch and exit,
 * company file opening, reports, updates, payables, Flare forms, invoices and email, lock screen,
 * backup, command centre tiles, print receipts, attachments and session refresh recovery. Every
 * member is a public const string, so its value is copied into each assembly that reads it when
 * that assembly compiles. Changing a value therefore means rebuilding those assemblies, or they
 * keep the old text. Several identifiers differ from the text they hold, so match on the value,
 * never the identifier.
 */
namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
	/// <summary>
	/// Static with only constants: it holds no state and cannot be created or inherited.
	/// </summary>
	public static class TrackableMetricReference
	{
		public const string Error = "Error";
		public const string Launch = "Launch";
        public const string Combine = "Combine";
        public const string Help = "Help";
		public const string Service = "Service";
		/// <summary>
		/// The value is "OpenAttempt", not the identifier's text, and renaming the identifier
		/// leaves the string unchanged.
		/// </summary>
		public const string OpenEntryPoint = "OpenAttempt";
		public const string OpenSuccess = "OpenSuccess";
		/// <summary>
		/// The three Report constants drop the prefix in their values ("Generate", "Start", "End"),
		/// so the text alone does not say it concerns a report.
		/// </summary>
		public const string ReportGenerate = "Generate";
		public const string ReportStart = "Start";
		public const string ReportEnd = "End";
		public const string Search = "Search";
		public const string Exit = "Exit";
		public const string Enable = "Enable";
		public const string Wizard = "Wizard";
        public const string MultiCurrencyEligibilityCheck = "MultiCurrencyEligibilityCheck";
        /// <summary>
        /// Holds "Create", the same text that TrackableMetricValue.TransactionAction.Create gives
        /// from ToString, so the two compare equal as strings.
        /// </summary>
        public const string TransactionCreated = "Create";
        public const string PayablesExportABA = "PayablesExportABA";
        public const string PayablesSendPaymentError = "PayablesSendPaymentError";
        public const string PayablesSendPaymentConfirmation = "PayablesSendPaymentConfirmation";
        public const string PayablesManagePaymentClick = "PayablesManagePaymentClick";
        public const string PayablesSendPayment = "PayablesSendPayment";
        /// <summary>
        /// Holds "CheckingUpdates"; this and the next two pair by name with CheckingUpdateFailure,
        /// DownloadUpdateFailure and ApplyUpdateFailure further down.
        /// </summary>
        public const string UpdateCheck = "CheckingUpdates";
        public const string UpdateDownloaded = "UpdateDownloaded";
        public const string UpdateApplied = "UpdateApplied";
        /// <summary>
        /// All five CreateCF constants keep the CreateCF prefix in their values, so a prefix match
        /// on that text selects exactly these five.
        /// </summary>
        public const string CreateCFInitialized = "CreateCFInitialized";
        public const string CreateCFCanceled = "CreateCFCanceled";
        public const string CreateCFCompleted = "CreateCFCompleted";
        public const string CreateCFUserAuthentication = "CreateCFUserAuthentication";
        public const string CreateCFStaySignOutChecked = "CreateCFStaySignOutChecked";
        public const string OpenNewEssentialInBrowser = "OpenNewEssentialInBrowser";
        public const string RestartNotificationAccepted = "RestartNotificationAccepted";
        public const string RestartNotificationDismissed = "RestartNotificationDismissed";
        public const string CompanyFileRequiredUpdateAccepted = "CompanyFileRequiredUpdateAccepted";
        public const string CompanyFileRequiredUpdateDismissed = "CompanyFileRequiredUpdateDismissed";
        public const string CheckingUpdateFailure = "CheckingUpdateFailure";
        public const string DownloadUpdateFailure = "DownloadUpdateFailure";
        public const string ApplyUpdateFailure = "ApplyUpdateFailure";
        public const string SuccessfulRetainedOlderVersion = "SuccessfulRetainedOlderVersion";
        public const string SuccessfulBackupCurrentVersion = "SuccessfulBackupCurrentVersion";
        public const string UnSuccessfulRetainedOlderVersion = "UnSuccessfulRetainedOlderVersion";
        public const string OpenFlareEmployeeSelfOnboardingForm = "OpenFlareEmployeeSelfOnboardingForm";
        public const string SubmitFlareEmployeeSelfOnboardingForm = "SubmitFlareEmployeeSelfOnboardingForm";
        public const string OpenViewFlarePendingInvitesLinkInBrowser = "OpenViewFlarePendingInvitesLinkInBrowser";
        public const string DownloadAndViewEmployeeSuperChoiceForm = "DownloadAndViewEmployeeSuperChoiceForm";
        public const string DownloadAndViewEmployeeSelfOnboardingSnapshot = "DownloadAndViewEmployeeSelfOnboardingSnapshot";
        public const string LendingHub = "LendingHub";
        public const string EmailInvoiceFromDesktop = "EmailInoviceFromDesktop";
        public const string PrintOrSaveSalesFromDesktop = "PrintOrSaveSalesFromDesktop";
        public const string ClickEmployeeBenefitsButton = "ClickEmployeeBenefitsButton";
        public const string ContinueFromEmployeeBenefitsDuplicateEmailDialog = "ContinueFromEmployeeBenefitsDuplicateEmailDialog";
        public const string CancelFromEmployeeBenefitsDuplicateEmailDialog = "CancelFromEmployeeBenefitsDuplicateEmailDialog";
        public const string EmployeeCardCreation = "EmployeeCardCreation";
        public const string EmployeeCardDeletion = "EmployeeCardDeletion";
        public const string PayrunRecored = "PayrunRecored";
        /// <summary>
        /// The Erc form has separate constants for opening from two places, submitting, the
        /// submit's success and its failure, and closing, so an attempt and its outcome are
        /// distinct names.
        /// </summary>
        public const string OpenFlareErcFormWhenEmployeeCreation = "OpenFlareErcFormWhenEmployeeCreation";
        public const string OpenFlareErcFormWithRequestEmployeeDetails = "OpenFlareErcFormWithRequestEmployeeDetails";
        public const string SubmitFlareErcForm = "SubmitFlareErcForm";
        public const string SubmitFlareErcFormSuccessfully = "SubmitFlareErcFormSuccessfully";
        public const string SubmitFlareErcFormFailed = "SubmitFlareErcFormFailed";
        public const string CloseFlareErcForm = "CloseFlareErcForm";
        public const string ViewFlareInformSetDefaultSuperFund = "ViewFlareInformSetDefaultSuperFund";
        public const string ContinueFlareInformSetDefaultSuperFund = "ContinueFlareInformSetDefaultSuperFund";
        public const string ManuallyAddDefaultSuperFund = "ManuallyAddDefaultSuperFund";
        /// <summary>
        /// The value omits "View" and "Form": it is "CloseFlareInformSetDefaultSuperFund",
        /// following the same pattern as the View and Continue constants above it.
        /// </summary>
        public const string CloseFlareViewInformSetDefaultSuperFundForm = "CloseFlareInformSetDefaultSuperFund";
        /// <summary>
        /// The four AttemptTo constants name the route tried (online view, single email, bulk
        /// email, automatic email); no outcome is part of these strings.
        /// </summary>
        public const string AttemptToViewOnlineInvoices = "AttemptToViewOnlineInvoices";
        public const string AttemptToEmailSingleInvoice = "AttemptToEmailSingleInvoice";
        public const string AttemptToEmailBulkInvoices = "AttemptToEmailBulkInvoices";
        public const string AttemptToEmailInvoiceAutomatically = "AttemptToEmailInvoiceAutomatically";
        public const string EmailWithEmbeddedHtml = "EmailWithEmbeddedHtml";
        public const string EmailWithUrl = "EmailWithUrl";
        public const string EmailAttemptInNewOutlook = "EmailAttemptInNewOutlook";
        public const string IgnoreNotificationInGracePeriod = "IgnoreNotificationInGracePeriod";

        /// <summary>
        /// Security Alert
        /// </summary>
        public const string ShowLockScreen = "ShowLockScreen";
        /// <summary>
        /// The Security Alert summary documents only ShowLockScreen, since an XML doc comment
        /// attaches to the single member after it; these lock screen constants and the backup ones
        /// below carry no doc text.
        /// </summary>
        public const string ClickLockScreenButton = "ClickLockScreenButton";
        public const string LockScreenAuthenticationResult = "LockScreenAuthenticationResult";
        public const string LockScreenActiveFormOnLock = "LockScreenActiveFormOnLock";
        public const string DoNotAskAgain = "DoNotAskAgain";
        /// <summary>
        /// Backup and Restore hold their identifiers as text; the two Preference constants after
        /// them share neither word as a prefix, so filter on the full value.
        /// </summary>
        public const string Backup = "Backup";
        public const string Restore = "Restore";
        public const string BackupReminderPreference = "BackupReminderPreference";
        public const string UseOnlineBackupRestorePreference = "UseOnlineBackupRestorePreference";

        public const string SavedFromInTray = "SavedFromInTray";
        public const string TileName = "TileName";
        public const string ErrorLoadingTile = "ErrorLoadingTile";
        public const string CommandCentrePage = "CommandCentrePage";
        /// <summary>
        /// Only the name is fixed here; the unit of any load time paired with it is not set by this
        /// class.
        /// </summary>
        public const string TileLoadTime = "TileLoadTime";
        public const string ClickRefreshTiles = "ClickRefreshTiles";
        public const string EmailMethod = "EmailMethod";
        public const string EmailResourceType = "EmailResourceType";
        public const string WindowsScaling = "WindowsScaling";
        public const string ScreenResolution = "ScreenResolution";
        /// <summary>
        /// ErrorName and ErrorStackTrace are distinct from the Error constant at the top, which
        /// holds just "Error".
        /// </summary>
        public const string ErrorName = "ErrorName";
        public const string ErrorStackTrace = "ErrorStackTrace";

        /// <summary>
        /// Print Receipts
        /// </summary>
        public const string PrintReceipts = "PrintReceipts";
        /// <summary>
        /// Both click constants put "Print" before the area in their values
        /// ("ClickPrintBankingReceipts", "ClickPrintSalesReceipts"), while the identifiers put it
        /// after.
        /// </summary>
        public const string ClickBankingPrintReceipts = "ClickPrintBankingReceipts";
        public const string ClickSalesPrintReceipts = "ClickPrintSalesReceipts";

        /// <summary>
        /// Attachments
        /// </summary>
        public const string OpenAttachmentsWindow = "OpenAttachmentsWindow";
        /// <summary>
        /// AutoAttachFailure below and TrackableMetricValue.FailedAutoAttachDocument are different
        /// strings, so one cannot stand in for the other.
        /// </summary>
        public const string AddAttachment = "AddAttachment";
        public const string RemoveAttachment = "RemoveAttachment";
        public const string InvalidDocument = "InvalidDocument";
        public const string AttachmentAutoAttached = "AttachmentAutoAttached";
        public const string AutoAttachedDocumentsRemoved = "AutoAttachedDocumentsRemoved";
        public const string EmailSentWithAttachments = "EmailSentWithAttachments";
        public const string AutoAttachFailure = "AutoAttachFailure";
        public const string AttachmentsExceedSizeLimit = "AttachmentsExceedSizeLimit";

        public const string OpenInvoiceReminderInBrowser = "OpenInvoiceReminderInBrowser";

        public const string RestrictedAccessAlert = "RestrictedAccessAlert";
        public const string CreateReceivePayment = "CreateReceivePayment";
        public const string SubmitPaymentScheduleFeedback = "SubmitPaymentScheduleFeedback";
        public const string UAMUserSaved = "UAMUserSaved";
        public const string DisplayPaymentScheduleFeedbackModal = "DisplayPaymentScheduleFeedbackModal";

        //Session Refresh Recovery
        public const string RefreshRecoveryEntered = "RefreshRecoveryEntered";
        /// <summary>
        /// Nothing in this class links RefreshRecoveryEntered to either of these two endings; they
        /// are only separate strings.
        /// </summary>
        public const string RefreshRecoveryReAuthenticated = "RefreshRecoveryReAuthenticated";
        public const string RefreshRecoveryLoggedOut = "RefreshRecoveryLoggedOut";
    }
}
