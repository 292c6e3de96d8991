namespace VALNEVIK.Huxley.UI.API.Enums
{
	/// <summary>
	/// Codes that are returned when a validation check fails.
	/// Note that all of these codes make more sense transliterated into UPPER_WITH_UNDERSCORES.
	/// The difference arises because Keystone follows VB naming conventions of PascalCase, whereas
	/// the client (who consumes these) perfers .NET Framework naming conventions.
	/// </summary>
	/// <remarks>
	/// Such codes are very useful in validation tests because accessing the server is expensive
	/// and it is nice to be able to test different validation routines in isolation.
	/// Currently the folowing code ranges are used (feel free to update the list):
	/// <list type="table">
	/// <listheader>
	/// <term>Range</term>
	/// <description>Class that contains the tests</description>
	/// </listheader>
	/// <item>
	/// <term>000-099</term>
	/// <description>RulesForPriceLevelName</description>
	/// </item><item>
	/// <term>100-199</term>
	/// <description>RulesForCustomFieldName</description>
	/// </item><item>
	/// <term>200-299</term>
	/// <description>RulesForListItemValue</description>
	/// </item><item>
	/// <term>500-599</term>
	/// <description>StartupMenuLogic</description>
	/// </item><item>
	/// <term>600-699</term>
	/// <description>SerialNumberVerify</description>
	/// </item><item>
	/// <term>700-799</term>
	/// <description>UIActivitySlip</description>
	/// </item><item>
	/// <term>800-899</term>
	/// <description>UISalesCommon</description>
	/// </item><item>
	/// <term>900-999</term>
	/// <description>Common Rules for UI Common controls</description>
	/// </item><item>
	/// <term>1000-1099</term>
	/// <description>Common Rules for cloud sign on and verification</description>
	/// </item><item>
	/// <term>1100-1199</term>
	/// <description>Common Rules for activation and licensing</description>
	/// </item><item>
	/// <term>1200-1299</term>
	/// <description>Common Rules for Network Location Import Export Wizard</description>
	/// </item><item>
	/// <term>1300-1399</term>
	/// <description>Common Rules for Custom Field Constraint Setter</description>
	/// </item><item>
	/// <term>1400-1499</term>
	/// <description>Common Rules for Payroll Home Control</description>
	/// </item><item> 
	/// <term>2000-2099</term>
	/// <description>Common Rules for Inventory</description>
	/// </item><item> 
	/// <term>2100-2199</term>
	/// <description>Common Rules for Payments Summary</description>
	/// </item><item> 
	/// <term>2200-2299</term>
	/// <description>Common Rules for Company File Locations</description>
	/// </item><item> 
	/// <term>2400-2599</term>
	/// <description>Common Rules for Pay Run Wizard</description>
	/// </item><item> 
	/// <term>2700-2799</term>
	/// <description>Common Rules for Bank Feeds</description>
	/// </item><item>
	/// <term>3200-3299</term>
	/// <description>Common Rules for Check Writer</description>
	/// </item><item>
	/// <term>3300-3399</term>
	/// <description>Common Rules for Sign Up Wizard</description>
	/// </item><item>
	/// <term>3500-3599</term>
	/// <description>Common Rules for Ledger Settings</description>
	/// </item><item>
	/// <term>3600-3699</term>
	/// <description>Common Rules for Email</description>
	/// </item><item> 
	/// <term>3800-3899</term>
	/// <description>Common Rules for Sales</description>
	/// </item> 
	/// <item>
	/// <term>3900-3999</term>
	/// <description>Common Rules for Deposits</description>
	/// </item>
	/// <item>
	/// <term>5000-5299</term>
	/// <description>Common Rules for Multi-user Mode</description>
	/// </item>
	/// </list>
	/// </remarks>
	public enum UIValidationCode
	{
		#region Validation codes 0-1999
		/// <summary> Passed validation.</summary>
		ValidationOk = 0,
		/// <summary> Has a secondary validation code.</summary>
		HasSecondaryValidationCode = 1,
		/// <summary>
		/// That price level name is already in use.
		/// </summary>
		PriceLevelNameInUse = 2,

		/// <summary>
		/// That custom field name is already in use.
		/// </summary>
		CustomFieldNameInUse = 3,

		/// <summary>
		/// That custom list name is already in use.
		/// </summary>
		CustomListNameInUse = 4,

		/// <summary>
		/// Text to say that the date cannot be after the current date
		/// </summary>
		DateAfterCurrentDate = 5,

		/// <summary>
		/// The serial number was not in the correct format. It must contain 4 lower case letters 
		/// followed by 4 digits.
		/// </summary>
		SerialNumberInvalid = 6,
		/// <summary>
		/// The activity has been used on payroll cheque
		/// </summary>
		ActivitySlip_UsedOnPayCheque = 7,

		/// <summary>
		/// The Activity has been set up with a method of charging<br/>
		/// that does not allow ghosted rows
		/// </summary>
		ActivitySlip_ActivityMustHourly = 8,
		/// <summary>
		/// Tell the user there are some customers without an email address
		/// </summary>
		PrintInvoices_EmailAddressEmpty = 9,
		/// <summary>
		/// Tell the user there are some suppliers without an email address
		/// </summary>
		PrintPurchases_EmailAddressEmpty = 10,
		/// <summary>
		/// a datetime object validation
		/// </summary>
		UICommonRules_DateOutOfRange = 11,
		/// <summary>
		/// a value which is expected to be non-zero
		/// </summary>
		UICommonRules_ValueNotZero = 12,
		/// <summary>
		/// a single selection validation
		/// </summary>
		UICommonRules_DateSelectionInvalid = 13,
		/// <summary>
		/// an item that fails to get past a soft validation rule
		/// <br/> allowing the user to process with a warning
		/// </summary>
		UICommonRules_ChequeNumbersInvalid = 14,

		#region UI Common Rules

		/// <summary>A mandatory foreign key which has not been assigned to anything.</summary>
		UICommonRules_ForeignKeyRequired = 15,

		/// <summary>A mandatory string which has not been assigned to anything.</summary>
		UICommonRules_StringRequired = 16,

		/// <summary>The string is too long.</summary>
		UICommonRules_StringMaxLength = 17,

		/// <summary>Transaction date cannot be in the future</summary>
		TransactionDate_FutureDate = 18,

		/// <summary>Transaction date cannot be before the start of financial year</summary>
		TransactionDate_BeforeStartOfFinancialYear = 19,

		/// <summary>Transaction date cannot be before the start of financial year - no permission</summary>
		TransactionDate_BeforeStartOfFinancialYear_NoPermission = 20,

		/// <summary>
		/// The date is before the conversion date, which it must be on or after.
		/// </summary>
		TransactionDate_BeforeConversionDate = 21,

		/// <summary>Transaction date falls within a locked period</summary>
		TransactionDate_WithinLockPeriod = 22,
		
		/// <summary>
		/// There must never be an activity slip on a payrun cheque.
		/// </summary>
		UIActivitySlip_PayrollCategoryRequired = 23,

		/// <summary>
		/// Error message when the Tax File Num is not valid.
		/// </summary>
		EmployeePayrollDetails_TaxFileNumRegexInvalid = 24,

		/// <summary>
		/// Super Contribution Basis cannot be modified if the employee has wages transactions.
		/// </summary>
		SuperContributionBasisCannotBeModified = 25,

		/// <summary>
		/// Pay period hours cannot be less than 0.0.
		/// </summary>
		EmployeePayrollDetails_PayPeriodHoursDecimalMinValue = 26,

        /// <summary>
        /// Template Definition is mandatory if the Pay Run Options You've Selected  Behave Differently"
        /// </summary>
        UISelectedTemplateDefinition_Mandatory = 27,

		/// <summary>
		/// Remove/change the ReceiveQty to non-zero.
		/// </summary>
		UIPOReceiveItem_ReceiveUnitCount_NotZero = 28,

		/// <summary>
		/// Tell the user that the PO received item avcility quanity goes below zero in exsiting PO.
		/// </summary>
		UIPOReceiveItem_QuantityReceivedMoreThanOrdered_Warning_ForExistingPO = 29,

		/// <summary>
		/// Tell the user that the overall quanity received goes below zero in saving new RI
		/// </summary>
		UIPOReceiveItem_QuantityReceivedMoreThanOrdered_Error_ForNewRI = 30,

		/// <summary>
		/// Tell the user that the cant change the quantity of PO thats already got 0
		/// </summary>
		UIPOReceiveItem_PurchaseOrderQtyZero = 31,

		/// <summary>
		/// Tell the user that the balance due cannot be less than zero.
		/// </summary>
		UIPOReceiveItem_NegativeBalanceDue = 32,

		/// <summary>
		/// Receive Qty total qty received on RI shoudn't be less than or equal to zero.
		/// Inent is to make sure that, in non-inv, Qty cannot be 0 and on RI editing,
		/// it should not be equal to zero.
		/// </summary>
		UIPOReceiveItem_TotalReceivedQuantityBelowZero = 33,

		/// <summary>
		/// Receive Qty total qty received on RI shoudn't be not zero where there is no item.
		/// </summary>
		UIPOReceiveItem_NonInventoriedItemWarning = 34,

		/// <summary>
		/// Receive Qty total qty received on RI shoudn't be not spaecified with no item.
		/// </summary>
		UIPOReceiveItem_QuantityReceivedMoreThanZeroWithNoItem = 35,

		#endregion UI Common Rules

		/// <summary>
		/// The total percentage has to 100 across all bank accounts.
		/// </summary>
		BankingDetails_TotalPercentageInvalid = 36,
		
		/// <summary>
		/// Tell user that standard pay period is invalid.
		/// </summary>
		UILeaveInAdvance_StandardPayPeriodInvalid = 37,

		/// <summary>
		/// Tell user that the standard pay period is invalid for LIA Weekly.
		/// </summary>
		UILeaveInAdvance_LeaveInAdvanceWeeklyPeriodInvalid = 38,
        
		/// <summary>
		/// Tell user that the standard pay period is invalid for LIA twice a month.
		/// </summary>
		UILeaveInAdvance_LeaveInAdvanceTwiceAMonthPeriodInvalid = 39,

		/// <summary>
		/// Tell user that the standard pay period is invalid for LIA monthly.
		/// </summary>
		UILeaveInAdvance_LeaveInAdvanceMonthlyPeriodInvalid = 40,

		/// <summary>
		/// Tell user that the standard pay period is invalid for LIA fortnightly.
		/// </summary>
		UILeaveInAdvance_LeaveInAdvanceFortnightlyPeriodInvalid = 41,

		/// <summary>
		/// /// Tell user that the standard pay period is invalid for LIA quarterly.
		/// </summary>
		UILeaveInAdvance_LeaveInAdvanceQuarterlyPeriodInvalid = 42,
		
		/// <summary>
		/// The recurring schedule start date must be the current or a future date.
		/// Used during activation validation.
		/// </summary>
		RecurringSchedule_StartDateMustBeCurrentOrFutureDate = 43,

		/// <summary>
		/// The recurring schedule next due date must be the current or a future date.
		/// Used during activation validation.
		/// </summary>
		RecurringSchedule_NextDueDateMustBeCurrentOrFutureDate = 44,

        /// <summary>
        /// Rules to validate that the expense account associated with the supplier is set if the
        /// supplier has the discounts option checked for any payment that has discounts applicable.
        /// </summary>
        UICurrency_MandatoryExpenseAccountForGivingDiscounts = 45,

        /// <summary>
        /// Rules to validate that the income account associated with the customer is set if the
        /// customer has the charges of late payment enabled for any statements that are produced
        /// on or before the customer's statement cycle day.
        /// </summary>
        UICurrency_MandatoryIncomeAccountForTakingLateCharges = 46,

        /// <summary>
        /// Rules to validate that the liability account associated with the customer is set if the
        /// customer has the deposits option enabled for any cash sales.
        /// </summary>
        UICurrency_MandatoryLiabilityAccountForTakingDeposits = 47,

        /// <summary>
        /// Rules to validate that the income account associated with the foreign customer is set if the
        /// foreign customer is chargeable for the freights in a currency other than the customer's.
        /// </summary>
        UICurrency_MandatoryIncomeAccountForChargingFreight = 48,

        /// <summary>
        /// Rules to validate that the bank account associated with the customer is set if the
        /// customer has received payment for any sales.
        /// </summary>
        UICurrency_MandatoryBankAccountForCustomerReceipts = 49,

        /// <summary>
        /// Rules to validate that the bank account associated with the supplier is set if the
        /// supplier has received payment for any payment transactions.
        /// </summary>
        UICurrency_MandatoryBankAccountForPayingBills = 50,

        /// <summary>
        /// Rules to validate that the asset account associated with the supplier is set if the
        /// supplier has prepaid payment for any orders.
        /// </summary>
        UICurrency_MandatoryAssetAccountForGivingDeposits = 51,

        /// <summary>
        /// Rules to validate that the liability account associated with the supplier is set if the
        /// supplier has supplied goods on which the freight will be paid in the future.
        /// </summary>
        UICurrency_MandatoryLiabilityAccountForItemReceipts = 52,

        /// <summary>
        /// Rules to validate that the expense account associated with the supplier is set if the
        /// supplier has charged for the freights in a currency other than the supplier's.
        /// </summary>
        UICurrency_MandatoryExpenseAccountForPayingFreight = 53,

        /// <summary>
        /// Rules to validate that the income account associated with the customer is set if the
        /// customer has the discounts option checked for any SPayment received transaction.
        /// </summary>
        UICurrency_MandatoryExpenseAccountForTakingDiscounts = 54,

        /// <summary>
        /// Rules to validate that the expense account associated with the supplier is set if the
        /// supplier has the charges of late payment enabled for any statements that are produced
        /// on or on the supplier's due day.
        /// </summary>
        UICurrency_MandatoryExpenseAccountForPayingLateCharges = 55,

        /// <summary>
        /// Rules to validate the period input in the GST return options dialog.
        /// </summary>
        NZGSTReturnOptions_InvalidPeriod = 56,

        /// <summary>
        /// Rules to validate the From date input in the Pay Liability Dialog
        /// </summary>
        UIPayLiabilityEvent_DateFromOutOfRange = 57,

        /// <summary>
        /// Rules to validate the To date input in the Pay Liability Dialog
        /// </summary>
        UIPayLiabilityEvent_DateToOutOfRange = 58,

        /// <summary>
        /// Rule to validate that the username is not empty
        /// </summary>
        UICloudSignOn_UserNameEmpty = 59,

        /// <summary>
        /// Rule to validate that the password is not empty
        /// </summary>
        UICloudSignOn_PasswordEmpty = 60,

        /// <summary>
        /// Rules to check that the user is not trying to activate using a missing license file
        /// File does not exist. Please specify an existing license file.
        /// </summary>
        UIActivationConfirmation_LicenceFileNotFound = 61,

		/// <summary>
		/// You can only save your company file to a cloud or your computer
		/// </summary>
	    CompanyFile_LocationIsNotCloudOrLocalMachine = 62,

		/// <summary>
		/// You cannot save your company file to a network path
		/// </summary>
	    CompanyFile_CannotSaveFileToANetworkPath = 63,

        /// <summary>
        /// File name required when exporting to local file.
        /// </summary>
        ImportExportWizard_ImportFileNameRequired = 64,

        /// <summary>
        /// is validate date occured is greater than or equlas to todays date
        /// </summary>
        UIInventoryEvent_DateOccuredInvalid = 65,

        /// <summary>
        /// For a lump sum A the professional services and other termination component
        /// </summary>
        PaymentSummary_InvalidTerminationAndRedundancyAmountsForLumpSumA = 66,

        /// <summary>
        /// For EmployeePaymentSummary 1.3.1.
        /// Tax must be less than or equal to Taxable
        /// </summary>
        PaymentSummary_TaxGreaterThanTaxableAmounts = 67,

        /// <summary>
        /// For EmployeePaymentSummary 1.3.2.
        /// Tax must be less than or equal to Taxable
        /// </summary>
        PaymentSummary_ETPTaxGreaterThanETPTaxableAmounts = 68,

        /// <summary>
        /// For EmployeePaymentSummary 1.3.3 and 1.3.4.
        /// Tax free amounts not allowed without a taxable amount
        /// </summary>
        PaymentSummary_ETPTaxFreeAmountWithoutETPTaxableAmount = 69,

        /// <summary>
        /// fringe benefit amount should be minimum of 1.00
        /// </summary>
        EmployeePaymentSummary_FringeBenefitAmountMinimum = 70,

        /// <summary>
        /// A network location must have a Name
        /// </summary>
        UINetworkLocation_ServerName_Required = 71,

        /// <summary>
        /// A network location must have a Server address
        /// </summary>
        UINetworkLocation_ServerAddress_Required = 72,

        /// <summary>
        /// A network Location must have a port number in the correct range.
        /// </summary>
        UINetworkLocation_Port_OutOfRange = 73,

        /// <summary>
        /// A network location cannot have the same name as an existing one
        /// </summary>
        UINetworkLocation_ServerName_AlreadyExists = 74,

        /// <summary>
        /// A PayRun cannot be created with no Employee selected for payment
        /// </summary>
        UIPayRun_Employee_NoneSelected = 75,

        /// <summary>
        /// Help message when the payment frequency is bonuses and commissions & taxed at a special rate
        /// </summary>
        UIPayRun_PaymentFrequency_BonusesAndCommissionsAreTaxedAtSpecialRates = 76,

        /// <summary>
        /// Validate historical sale input tax code 
        /// </summary>
        UIHistoricalSale_ImportDuty_InputTaxed_Invalid = 77,

        /// <summary>
        /// Error message when administrator has selected a similar bank account more than once in a company file
        /// </summary>
        ManageBankFeedsDuplicateAccount = 78,

        /// <summary>
        /// Warning when administrator has selected an account that is not yet associated with any bank account in VALNEVIK Business
        /// </summary>
        ManageBankFeedAccountNotAssociatedWarning = 79,

        /// <summary>
        /// To validate the bank feeds rule's split percentage total
        /// </summary>
        BankFeedsRule_TotalPercentageInvalid = 80,

        /// <summary>
        /// Validate the bank feeds rule if the split is the top level and if a user tries to assign a rule with a transaction type Invoice then a card is
        /// mandatory for the first split
        /// </summary>
        BankFeedsRule_CardRequiredforInvoice = 81,

        /// <summary>
        /// Check the bank feeds rule condition of description is not empty when the condition is set to any or all
        /// </summary>
        BankFeedsRuleCondition_ValueRequired = 82,

        /// <summary>
        /// Check the bank feeds rule condition of amount is valid number for the condition of amount between
        /// </summary>
        BankFeedRuleAmountCondition_AmountInvalid = 83,

        /// <summary>
        /// Error message when address format does not match the selected country type
        /// i.e When State is anything other than four letter abbreviation shown in the DataTable AppRules
        /// </summary>
        StateInvalid = 84,

        /// <summary>
        /// Error message when the postcode is 9999
        /// </summary>
        PostcodeCannotBe9999 = 85,

        /// <summary>
        /// Error message when the user tries to set the country to Antarctica
        /// </summary>
        CountryCannotBeAustralia = 86,

        /// <summary>
        /// Error message when STD does not match pattern of Australian STD code
        /// </summary>
        StdInvalid = 87,

        /// <summary>
        /// Error message to say that the Phone number incorrect and did not match the RegEx Pattern
        /// </summary>
        PhoneInvalid = 88,

        /// <summary>
        /// Error message to say that the Fax number incorrect and did not match the RegEx Pattern
        /// </summary>
        FaxInvalid = 89,

        /// <summary>
        /// Error message to say that the Email is in incorrect format
        /// </summary>
        EmailInvalid = 90,

        /// <summary>
        /// Error message when the WPN no does not match WPN RegEx pattern
        /// </summary>
        WpnInvalid = 91,

        /// <summary>
        /// Error message when ABN is incorrect and did not match the ABN RegEx pattern
        /// </summary>
        AbnInvalid = 92,

        /// <summary>
        /// Error message when superannuation fund's ABN is incorrect and did not match the ABN RegEx pattern
        /// </summary>
        UISuperannuationFund_AbnInvalid = 93,
        /// <summary>
        /// Error message when 'the superannuation fund's entered ABN is not active
        /// </summary>
        UISuperannuationFund_AbnInactive = 94,
        /// <summary>
        /// Error message when 'the superannuation fund's entered ABN is not active
        /// </summary>
        UISuperannuationFund_AbnServiceError = 95,

        /// <summary>
        /// Error message when the postcode selected is not equal to four characters. We are using 1626 in the sample company file
        /// </summary>
        PostcodeMustBe4Characters = 96,

        /// <summary>
        /// Error message when the user types in the same serial number as the product they are currently using i.e. If currently using Business 2014 then typiing in the serial nu,ber send same serial error message as this product is already registered.
        /// </summary>
        SameSerialNumber = 97,

        /// <summary>
        /// Check the profit split total equals to 100%
        /// </summary>
        ProfitSplit_TotalPercentageInvalid = 98,

        /// <summary>
        /// Error message when the See form from doesn't contain a name
        /// </summary>
        CompanySendEmailProfile_FromName_Required = 99,

        /// <summary>
        /// Error message when the reply to doesn't contain an email address
        /// </summary>
        CompanySendEmailProfile_ReplyToEmail_Required = 100,

        /// <summary>
        /// Error message when one of the email addresses is not a valid email address
        /// </summary>
        CompanySendEmailProfile_InvalidEmailFormat = 101,

		/// <summary>
		/// Helper message to say that the payday entered in the payroll settings has changed
		/// which will update the existing schedule's payment dates. Please review and update 
		/// any active schedule as needed
		/// </summary>
		UIPaySuperannuationEvent_DateOccured_Changed = 102,

		/// <summary>
		/// Error message to say that, for Foreign Resident, Only Flat Rate Tax Foreign Resident (used in JustAsk) rate allowed for Tax Table Type as not all clients using the classic single rate foreign resident
		/// </summary>
		ForeignCurrency_OnlyFlatRateTaxAllowed = 103,

        /// <summary>
        /// Error message to say that, for Tax and adjustment transaction, consolidated type is not supported in fx mode
        /// </summary>
	    UISaleEvent_TaxTransaction_ConsolidatedTypeIsNotSupported = 104,

        /// <summary>
        /// Error messages for Deposit Dialog validation
        /// DepositSchedule_DepositDueDateLaterThanOrEqualToBalanceDueDate
        /// Check that the Balance of Payment Due Date should not be earlier or equal to 
        /// Deposit/First Payment Due Date
        /// </summary>
        DepositSchedule_DepositDueDateLaterThanOrEqualToBalanceDueDate = 105,

        /// <summary>
        /// Error messages for Deposit Dialog validation
        /// DepositSchedule_BalanceDueDateShouldNotBeNull
        /// Check that the Balance of Payment Due Date should not remain empty, 
        /// Balance of Payment Due Date means
        /// 1. When Deposit From is ticked, this is for the Due Date of the remaining outstuanding Balance
        /// 2. When Deposit From is un-ticked, this is for the the Due Date of the final payment, 
        /// </summary>
        DepositSchedule_BalanceDueDateShouldNotBeNull = 106,

         /// <summary>
        /// Error messages for Deposit Dialog validation
        /// DepositSchedule_DepositAmountBelowMinimumPrecision
        /// Check that the deposit payment (or the first payment) amount should not be below the minimum amount of a cent/penny,
        /// but we allow for 0 dollar
        /// </summary>
        DepositSchedule_DepositAmountBelowMinimumPrecision = 107,

         /// <summary>
        /// Error messages for Deposit Dialog validation
        /// DepositSchedule_BalanceAmountBelowMinimumPrecision
        /// Check that the remaining outstanding balance (when Deposit From is ticked) 
        /// OR final payment amount (when Deposit From is un-ticked) not below the minimum amount of a cent/penny,
        /// but we allow for 0 dollar
        /// </summary>
        DepositSchedule_BalanceAmountBelowMinimumPrecision = 108,

         /// <summary>
        /// Error messages for Deposit Dialog validation
        /// PaymentScheduleValidation_ReceivableAmountBelowMinimumPrecision
        /// Check that the Receivable amount of one line should not be below the minimum amount of a cent/penny,
        /// but we allow for 0 dollar
        /// </summary>
        PaymentSchedule_ReceivableAmountBelowMinimumPrecision = 109,

        /// <summary>
        /// Error messages for Preview Notice Dialog validation
        /// PaymentScheduleNotice_DueDateInvalid
        /// Check that the Due Date of one line should not be earlier than the Issue Date 
        /// And it should not be more than 31 Dec of year 9999
        /// </summary>
        PaymentSchedule_DueDateInvalid = 110,

		#endregion Validation codes 0-1999

	}
}
