namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// Here we declare the Publicly visible values for telemetry keys common to the sdk
    /// </summary>
    public static class TrackableMetricKey
    {
        /// <summary>
        /// the myDotUserId.
        /// </summary>
        public const string MyDotUserId = "MYDOT_USER_ID";

        /// <summary>
        /// the CFID.
        /// </summary>
        public const string Cfid = "CFID";
    
        /// <summary>
        /// the region.
        /// </summary>
        public const string Region = "REGION";
    
        /// <summary>
        /// the serial number.
        /// </summary>
        public const string SerialNumber = "SERIAL_NUMBER";

        /// <summary>
        /// Company file session Id.
        /// </summary>
        public const string CompanyFileSessionId = "COMPANY_FILE_SESSION_ID";

        /// <summary>
        /// the product.
        /// </summary>
        public const string Product = "PRODUCT";

        /// <summary>
        /// the product family.
        /// </summary>
        public const string ProductFamily = "PRODUCT_FAMILY";
    
        /// <summary>
        /// the product version.
        /// </summary>
        public const string ProductVersion = "PRODUCT_VERSION";

        /// <summary>
        /// the error type.
        /// </summary>
        public const string ErrorType = "ERROR_TYPE";

        /// <summary>
        /// the client edition.
        /// </summary>
        public const string ClientEdition = "CLIENT_EDITION";

        /// <summary>
        /// the is UserAdmin.
        /// </summary>
        public const string IsUserAdmin = "IS_USER_ADMIN";

        /// <summary>
        /// application version.
        /// </summary>
        public const string AppVersion = "APP_VERSION";

        /// <summary>
        /// the type of the control(ie. label, button)where the help is opened from.
        /// </summary>
        public const string ControlType = "CONTROL_TYPE";

        /// <summary>
        /// the parent text of the help.
        /// </summary>
        public const string ParentText = "PARENT_TEXT";

        /// <summary>
        /// the help screen identifier.
        /// </summary>
        public const string HelpScreenId = "HELP_SCREEN_ID";

        /// <summary>
        /// the name of the default browser.
        /// </summary>
        public const string DefaultBrowser = "DEFAULT_BROWSER";

        /// <summary>
        /// the default browser version.
        /// </summary>
        public const string DefaultBrowserVersion = "DEFAULT_BROWSER_VERSION";

        /// <summary>
        /// the windows scaling.
        /// </summary>
        public const string WindowsScaling = "WINDOWS_SCALING";

        /// <summary>
        /// the screen resolution.
        /// </summary>
        public const string ScreenResolution = "SCREEN_RESOLUTION";

        /// <summary>
        /// the service.
        /// </summary>
        public const string ServiceOption = "SERVICE";

        /// <summary>
        /// the company file type.
        /// </summary>
        public const string CompanyFileType = "CF_TYPE";

        /// <summary>
        /// is the file locked in read-only mode
        /// </summary>
        public const string IsCompanyFileReadonly = "COMPANY_FILE_READ_ONLY";

        /// <summary>
        /// where the action is triggered from
        /// </summary>
        public const string EntryPoint = "ENTRY_POINT";

        /// <summary>
        /// the financial year of the Company File
        /// </summary>
        public const string FinancialYear = "FINANCIAL_YEAR";

        /// <summary>
        /// How the Company File is created with the account that has sign in to the cloud or not
        /// </summary>
        public const string AccountOption = "ACCOUNT_OPTION";

        /// <summary>
        /// Wheter or not has signed in to the cloud
        /// </summary>
        public const string IsSignedIn = "IS_SIGNED_IN";

        /// <summary>
        /// Is it User Click Action in Preference or Manual Backup
        /// </summary>
        public const string BackupAction = "BACKUP_ACTION";

        /// <summary>
        /// Is it User Click Action in Preference or Manual Restore
        /// </summary>
        public const string RestoreAction = "RESTORE_ACTION";

        /// <summary>
        /// Restore Local Lapi or Online Backup
        /// </summary>
        public const string RestoreLocation = "RESTORE_LOCATION";

        /// <summary>
        /// Track changes of Backup Reminder Preference
        /// </summary>
        public const string BackupReminderPreference = "BACKUP_REMINDER_PREFERENCE";

        /// <summary>
        /// Track changes of Use Online Backup Restore Preference
        /// </summary>
        public const string UseOnlineBackupRestorePreference = "USE_ONLINE_BACKUP_RESTORE_PREFERENCE";

        /// <summary>
        /// Restore Backup Type based on BackupFileYype prefix 
        /// </summary>
        public const string RestoreBackupType = "RESTORE_BACKUP_TYPE";

        /// <summary>
        /// The report name.
        /// </summary>
        public const string ReportName = "REPORT_NAME";
        
        /// <summary>
        /// The report type.
        /// </summary>
        public const string ReportType = "IS_CUSTOM_REPORT";

        /// <summary>
        /// The page number of the report.
        /// </summary>
        public const string ReportPage = "PAGES";

        /// <summary>
        /// The primary tax code in the combine tax code.
        /// </summary>
        public const string PrimaryTaxCode = "PRIMARY_TAX_CODE";

        /// <summary>
        /// The primary tax rate in the combine tax code.
        /// </summary>
        public const string PrimaryTaxRate = "PRIMARY_TAX_RATE";

        /// <summary>
        /// The secondary tax code in the combine tax code.
        /// </summary>
        public const string SecondaryTaxCode = "SECONDARY_TAX_CODE";

        /// <summary>
        /// The secondary tax rate in the combine tax code.
        /// </summary>
        public const string SecondaryTaxRate = "SECONDARY_TAX_RATE";

        /// <summary>
        /// The transaction duration.
        /// </summary>
        public const string Duration = "DURATION";

        /// <summary>
        /// submit or abandon action of the combineTaxCode.
        /// </summary>
        public const string Mode = "MODE";

        /// <summary>
        /// Outcome of an operation, for example an enable or upgrade status.
        /// </summary>
        public const string Status = "STATUS";

        /// <summary>
        /// The step name in a multi-step flow such as company file creation.
        /// </summary>
        public const string Step = "STEP";

        /// <summary>
        /// Unlike the other keys, this value is not in upper case. Leave it as it is so existing
        /// data still matches.
        /// </summary>
        public const string AuthenticationEventType = "EventType";

        /// <summary>
        /// The operation chosen in receive payment advanced search.
        /// </summary>
        public const string ReceivePaymentAdvancedSearchUserAction = "ADVANCED_SEARCH_USER_ACTION";

        /// <summary>
        /// The wizard page given to TrackWizardProgress.
        /// </summary>
        public const string WizardPage = "PAGE";

        /// <summary>
        /// Has the same value as LendingHubAction, so the key alone does not show which of the two
        /// was meant.
        /// </summary>
        public const string WizardAction = "ACTION";

        /// <summary>
        /// The time of the event, recorded as its own metric.
        /// </summary>
        public const string TimeStamp = "TIMESTAMP";

        /// <summary>
        /// The error from the payables send payment
        /// </summary>
        public const string PayablesError = "PAYABLES_ERROR";

        /// <summary>
        /// the account id from the payables send payment
        /// </summary>
        public const string PayablesAccountId = "PAYABLES_ACCOUNTID";

        /// <summary>
        /// the action on the confirm of payables send payment
        /// </summary>
        public const string PayablesConfirmAction = "PAYABLES_CONFIRM_ACTION";

        /// <summary>
        /// Auto update enabled value.
        /// </summary>
        public const string AutoUpdateEnabled = "AUTO_UPDATE_ENABLED";

        /// <summary>
        /// the feature URL.
        /// </summary>
        public const string AutoUpdateUrl = "AUTO_UPDATE_URL";
        
        /// <summary>
        /// Downloaded target version.
        /// </summary>
        public const string DownloadedVersion = "DOWNLOADED_VERSION";
        
        /// <summary>
        /// Downloded update package size.
        /// </summary>
        public const string PackageSize = "PACKAGE_SIZE";

        /// <summary>
        /// Download time taken by the client.
        /// </summary>
        public const string TimeToDownload = "TIME_TO_DOWNLOAD";

        /// <summary>
        /// Applied target version.
        /// </summary>
        public const string AppliedVersion = "APPLIED_VERSION";

        /// <summary>
        /// Apply time taken by the client.
        /// </summary>
        public const string TimeToApply = "TIME_TO_APPLY";

        /// <summary>
        /// last retained update flag used in startup menu.
        /// </summary>
        public const string IsAutoUpdateRetainedVersion = "AUTOUPDATE_RETAINEDVERSION";

        /// <summary>
        /// unsuccessful update alert's action.
        /// </summary>
        public const string FailureAlertAction = "FAILURE_ALERT_ACTION";

        /// <summary>
        /// data backup prompt is enabled for the company file or not.
        /// </summary>
        public const string IsDataBackupPromptEnabled = "DATA_BACKUP_PROMPT_ENABLED";

        /// <summary>
        /// The user role for verification.
        /// </summary>
        public const string UserRole = "USER_ROLE";

        /// <summary>
        /// current screen events are triggered
        /// </summary>
        public const string CurrentScreen = "CUREENT_SCREEN";

        /// <summary>
        /// the current window event are triggered
        /// </summary>
        public const string CurrentWindow = "CUREENT_WINDOW";

		/// <summary>
		/// Has the same string as WizardAction. The feature name is what tells the two apart.
		/// </summary>
		public const string LendingHubAction = "ACTION";

        /// <summary>
        /// Holds an EventType value for print or save sales.
        /// </summary>
        public const string PrintOrSaveSalesEventType = "EVENT_TYPE";

        /// <summary>
        /// The kind of sale that was printed or saved.
        /// </summary>
        public const string PrintOrSaveSalesSaleType = "SALE_TYPE";

        /// <summary>
        /// The card's int id, as given to ICardTelemetryTracker.
        /// </summary>
        public const string CardId = "CARD_ID";

        /// <summary>
        /// Holds the card Guid even though the emitted key reads CARD_NUMBER.
        /// </summary>
        public const string CardGuid = "CARD_NUMBER";

        /// <summary>
        /// The employee id used by the Flare onboarding events.
        /// </summary>
        public const string EmployeeId = "EMPLOYEEID";

        /// <summary>
        /// Records whether employee benefits were enabled. It may be absent because the parameter
        /// is a nullable bool.
        /// </summary>
        public const string IsBenefitEnabled = "IS_BENEFIT_ENABLED";

        /// <summary>
        /// Identifies the document in In Tray and attachment events.
        /// </summary>
        public const string DocumentID = "DOCUMENT_ID";

	    /// <summary>
	    /// The business event uid for the transaction being tracked.
	    /// </summary>
	    public const string BusinessEventUID = "BUSINESS_EVENT_UID";

	    /// <summary>
	    /// The channel a document came through into the In Tray.
	    /// </summary>
	    public const string InTrayChannel = "IN_TRAY_CHANNEL";

	    public const string TransactionType = "TRANSACTION_TYPE";

	    public const string BusinessNumber = "BUSINESS_NUMBER";

	    public const string SupplierInvoiceNumber = "SUPPLIER_INVOICE_NUMBER";

	    public const string InvoiceDate = "INVOICE_DATE";

	    public const string InvoiceDueDate = "INVOICE_DUE_DATE";

	    public const string TaxExclusiveAmount = "TAX_EXCLUSIVE_AMOUNT";

	    public const string TaxInclusiveAmount = "TAX_INCLUSIVE_AMOUNT";

	    public const string TaxAmount = "TAX_AMOUNT";

	    /// <summary>
	    /// The size is reported in kilobytes, not bytes.
	    /// </summary>
	    public const string FileSizeInKb = "FILE_SIZE_IN_KB";

	    public const string FileType = "FILE_TYPE";

	    /// <summary>
	    /// Only failed attachment events carry this key.
	    /// </summary>
	    public const string AttachmentFailureReason = "FAILURE_REASON";

        public const string TransactionUid = "TRANSACTION_UID";

        public const string MerchantHasOp = "MERCHANT_HAS_OP";

        /// <summary>
        /// Records which part payment option the user picked, by its index.
        /// </summary>
        public const string PartPaymentOptionIndex = "PART_PAYMENT_OPTION_INDEX";

        /// <summary>
        /// Records the text of the part payment option that was picked.
        /// </summary>
        public const string PartPaymentOptionContent = "PART_PAYMENT_OPTION_CONTENT";

        public const string CommentsText = "COMMENTS_TEXT";

	    /// <summary>
	    /// The ease-of-use score given in the payment schedule feedback modal.
	    /// </summary>
	    public const string ScoreEasyToUse = "SCORE_EASY_TO_USE";
        
	    /// <summary>
	    /// The functionality score given in the same feedback modal.
	    /// </summary>
	    public const string ScoreMeetsNeeds = "SCORE_MEETS_NEEDS";
        
        /// <summary>
        /// The optional free comment from the feedback modal.
        /// </summary>
        public const string FreeTextComment = "FREE_TEXT_COMMENT";

        /// <summary>
        /// True when the saved user is new, false when an existing user was edited.
        /// </summary>
        public const string IsNewUser = "IS_NEW_USER";

        /// <summary>
        /// The roles given to the saved user, passed as one string.
        /// </summary>
        public const string AssignedRoles = "ASSIGNED_ROLES";
    }
}
