namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// Values recorded with the events in TrackableMetricReference. The strings are what get
    /// recorded, so they must not change once in use.
    /// </summary>
    public static class TrackableMetricValue
	{
		/// <summary>
		/// Service Mode
		/// </summary>
		public const string Online = "Online";
        public const string Offline = "Offline";
        public const string Local = "Local";

        /// <summary>
        /// Entry Point
        /// </summary>
        public const string EntryPointLibrary = "Library";
		public const string EntryPointCreateCompanyFile = "CreateCompanyFile";
		public const string EntryPointMigrateCompanyFile = "MigrateCompanyFile";
		public const string EntryPointUploadCompanyFile = "UploadCompanyFile";
		/// <summary>
		/// The value is "RecentlyOpenedCompanyFile", which is longer than the field name.
		/// </summary>
		public const string EntryPointRecentlyOpened = "RecentlyOpenedCompanyFile";
		public const string EntryPointCheckoutCompanyFile = "CheckoutCompanyFile";
		public const string EntryPointCheckInCompanyFile = "CheckInCompanyFile";
		public const string EntryPointUndoCheckOutCompanyFile = "UndoCheckOutCompanyFile";
		public const string EntryPointSignInToAccountRightLive = "SignInToAccountRightLive";
		public const string EntryPointRestore = "RestoreCompanyFile";
		public const string EntryPointFile = "File";

		/// <summary>
		/// Report Search
		/// </summary>
		public const string ReceivePaymentAdvancedSearchPressEnter = "Key_Enter";
		public const string ReceivePaymentAdvancedSearchPressSpace = "Key_Space";
		public const string ReceivePaymentAdvancedSearchClickOk = "Mouse_ClickOK";
		public const string ReceivePaymentAdvancedSearchDoubleClick = "Mouse_DoubleClick";

        /// <summary>
        /// Essential Id
        /// </summary>
        public const string ProductFamily = "AccountRight";

        //Payables
        public const string PayablesConfirmed = "PayablesConfirmed";
        public const string PayablesCancelled = "PayablesCancelled";

        //Software Editions
        public const string PcEdition = "PC_EDITION";
        public const string SeEdition = "SERVER_EDITION";
        public const string MsiEdition = "MSI_EDITION";
        public const string UnknownEdition = "UNKNOWN_EDITION";

        //General Journal
        public const string GeneralJournal = "GeneralJournal";

        public const string FailedAutoAttachDocument = "FailedAutoAttachDocument";

        /// <summary>
        /// This enum will host all the TrackableMetricValues to use for all CommandCentre Pages. Name of the each enum members
        /// are to indicate clearly about which CommandCentre Page they belong to.
        /// </summary>
        public enum CommandCentrePage
        {
            Accounts_AU,
            Accounts_NZ,
            Banking,
            CardFile,
            Inventory,
            Payroll,
            Purchases,
            Sales,
            TimeBilling_AU,
            TimeBilling_NZ
        }

        // Needs to be kept in sync with Command Centre Essential tile names.
        public enum CommandCentreTile
        {
            CreateActivity,
            CreateContact,
            CreateContactLog,
            CreateCustomer,
            CreateEmployee,
            CreateInventoryItem,
            CreateSupplier,
            ViewBalanceSheetReport,
            ViewCustomers,
            ViewEmployees,
            ViewInTrayDocuments,
            ViewInventoryReorderReport,
            ViewOverdueBills,
            ViewOverdueInvoices,
            ViewProfitAndLossReport,
            ViewReconciliationReport,
            ViewSuppliers,
            ViewUnallocatedTransactions,
            ViewAgedReceivablesReport,
            ViewAgedPayablesReport
        }

        /// <summary>
        /// This enum will be used for mixpanel purpose to track the action inside the lending hub page in command center
        /// </summary>
        public enum LendingHubAction
        {
            BankingMenuClicked,
            LoansAndFinanceMenuItemClicked,
            LoansAndFinanceButtonClicked,
            OpenLoansAndFinanceClicked,
            LoansAndFinanceCancelClicked,
            InvoiceFinanceLearnMoreClicked,
            BusinessLoansLearnMoreClicked
        }

        /// <summary>
        /// Adding members at the end keeps the numbers of the existing ones in case any code stores
        /// them as numbers.
        /// </summary>
        public enum TransactionAction
        {
            Create,
            Update,
            Open,
            Import,
            RecurringCreated,
            RecurringTransactionUpdated
        }

        public enum WizardAction
        {
            Next,
            Back,
            Finish,
            Cancel,
            Close,
            OnlinePayments,
            Reminders
        }

        public enum WizardPage
        {
            /// <summary>
            /// None is the first member, so it is also the default value of a WizardPage.
            /// </summary>
            None,
            Introduction,
            EmailSettings,
            InvoiceLayouts,
            Finish
        }
	}
}
