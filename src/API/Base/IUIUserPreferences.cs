/*
 * Declares the per-user preference settings that the UI reads and writes, covering automatic
 * actions on new sales and purchases, how payments are applied, warnings, search modes, time
 * billing and timer rounding, printing, and general display and startup options. Every member is a
 * read-write property, and the interface also extends IUIContextInjector.
 */
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base {
	public interface IUIUserPreferences : IUIContextInjector {
		/// <summary>
		/// The new-sale and new-purchase settings each come as a pair: a bool flag here and a
		/// PreferencesAutomaticallyAction value declared just below.
		/// </summary>
		bool AutoOnNewSale { get; set; }
		bool AutoOnNewPurchase { get; set; }
		PreferencesAutomaticallyAction AutoOnNewSaleAction { get; set; }
		PreferencesAutomaticallyAction AutoOnNewPurchaseAction { get; set; }
		bool ApplyCustomerPaymentsToOldestInvoice { get; set; }
		bool ApplyPaymentsToOldestBill { get; set; }
		bool WarnIfCustomerHasOutstandingCredit { get; set; }
		bool WarnIfSupplierOwesMe { get; set; }
		bool DefaultChequeAlreadyPrinted { get; set; }
		bool WarnBeforeRecordingPostDatedTransactions { get; set; }
		bool UseBillingUnitForActivitySlips { get; set; }
		bool RoundTimerCalculatedTime { get; set; }
		bool SearchCustomersById { get; set; }
		bool SearchAccountsByName { get; set; }
		bool IncludeItemsonTimeBillingInvoices { get; set; }
		bool PrintPackingSlips { get; set; }
		PreferencesPrintPackingSlipsAction PrintPackingSlipsAction { get; set; }
		bool PrintLabelsWithSales { get; set; }
		PreferencesTimeBillingUnitAction UseTimeBillingAction { get; set; }
		PreferencesRoundTimerCalculatedTimeAction RoundTimerCalculatedTimeAction { get; set; }
		/// <summary>
		/// The interface puts no range on the increment, so any int can be stored at this level.
		/// </summary>
		int RoundTimerCalculatedTimeIncrements { get; set; }
		bool SaveWindowSizes { get; set; }
		bool ShowCurrencySymbols { get; set; }
		bool EnterEmulatesTab { get; set; }
		bool UseEasyFill { get; set; }
		bool AutomaticRefreshLists { get; set; }
		bool PromptForDataBackupOnClose { get; set; }
		bool PromptForDataVerificationWhenOpening { get; set; }
		bool PromptForOldTaxTables { get; set; }
		bool UseInternetHelp { get; set; }
		bool OpenWithToDoList { get; set; }
		bool UseExpandableEntryFields { get; set; }
		bool ShowSupplierInvoiceNumberInPayments { get; set; }
		bool ShowCustomerPurchaseNumber { get; set; }
		bool SearchItemsByName { get; set; }
		bool ShowFieldHelp { get; set; }
	}
}
