using System;
using System.Collections.Generic;

using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;
using AutoUpdates = VALNEVIK.Huxley.UI.API.AutoUpdates;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{

	/// <summary>
	/// Interval Telemetry Interface.
	/// When you add interface functions, please add it in following order. 
	/// lifecycle, appstart/appstop, cfevents, transactions, errors.
	/// </summary>
	public interface ITelemetryTracker
	{
		#region Lifecycle and appstart/appstop
		/// <summary>
		/// Tracks the application startup event e.g. clicking the shortcut link to launch HBA.
		/// </summary>
		/// <param name="isAutoUpdateRetainedVersion">Auto update last retained verison used in startup menu.</param>
		/// <param name="screenResolution">Screen resolution.</param>
		/// <param name="windowsScaling">Windows scaling.</param>
		void TrackStartupLaunch(bool isAutoUpdateRetainedVersion, string screenResolution, string windowsScaling);
        
		/// <summary>
		/// tracks opening the company file e.g. opening a HBA specific file (.cf) or opening a file via a signed-in account.
		/// call this method every time except where no specific location for the CF open is available e.g. opening recent file list))
		/// </summary>
		/// <param name="entryPointValue">specific entry point value that triggers the CF open</param>
		void TrackOpenCompanyFileEntryPoint(string entryPointValue);
        
		/// <summary>
		/// tracks open company file logic, which requires backup reminder preference and read only mode of the company file
		/// call this method if the previous call to track open company file method includes specific location information, which is needed with read only and backup reminder setting.
		/// </summary>
		/// <param name="isCompanyFileReadOnly">indication if company file is read only</param>
		/// <param name="backupReminderPreference">indication if backup reminder is set for this company file</param>
		void TrackOpenCompanyFile(bool isCompanyFileReadOnly, bool backupReminderPreference);

	    /// <summary>
	    /// Set Application Session Id
	    /// </summary>
	    /// <param name="sessionId"></param>
	    void SetApplicationSessionId(string sessionId);

        /// <summary>
        /// set Identity token
        /// </summary>
        /// <param name="identityToken"></param>
        void SetIdentityToken(string identityToken);

        /// <summary>
        /// Sends an already-built Hubble trackable as it is, outside the typed Track methods. The
        /// caller must fill in every field the event needs.
        /// </summary>
        void SendTelemetry(Hubble.SDK.Models.Trackable trackble);

        #endregion Lifecycle and appstart/appstop

        #region User flow telemetry

        /// <summary>
        /// Records one authentication step while a company file is being created. The step and
        /// authentication type are passed as free text.
        /// </summary>
        void TrackCreateCompanyFileUserAuthentication(string step, string authenticationType);

		/// <summary>
		/// Records that the user was checked for staying signed out during company file creation.
		/// </summary>
		void TrackCreateCompanyFileStaySignOutCheck();
       
		/// <summary>
		/// Marks the start of the create-company-file flow. The entry point says where the user
		/// started it.
		/// </summary>
		void TrackCreateCompanyFileInitialized(string entryPoint);

		/// <summary>
		/// Records the step at which the user abandoned creation. Pass the same entry point that
		/// was given when the flow started.
		/// </summary>
		void TrackCreateCompanyFileCanceled(string step, string entryPoint);
       
		/// <summary>
		/// Records the final result of creation. The serial number is passed already hashed, and
		/// financialYear is a plain year number.
		/// </summary>
		void TrackCreateCompanyFileCompleted(string product, string region, string hashSerialNumber,
			string companyFileType, string createStatus, int financialYear, string accountOption, bool isSignedIn, string entryPoint);

		#endregion User flow telemetry

		#region Backup, Restore Attributes

        /// <summary>
        /// Track company file backup
        /// </summary>
        /// <param name="action">The refers to the Click Action in Preference screen or Manual in Backup screen</param>
        /// <param name="entryPointValue">This refers to the where the user has triggered the action ie Save, Save and Close or Backup</param>
        /// <param name="isBackupPromptEnabled">This refers to state of the preference for Automatic Backup Reminder</param>
        /// <param name="useOnlineBackupRestore">This refers to state of the preference for Always back up &amp; restore online </param>
        void TrackBackup(string action, string entryPointValue, bool isBackupPromptEnabled, bool useOnlineBackupRestore);

        /// <summary>
        /// Track company file restore
        /// </summary>
        /// <param name="action">The refers to the Click Action in Preference screen or Manual in Backup screen</param>
        /// <param name="isRestoreOnline">This refers to state of the Checkbox for Access this file online after restoring</param>
        /// <param name="useOnlineBackupRestore">This refers to state of the preference for Always back up &amp; restore online </param>
        /// <param name="backupType">This determines if it's a Regular local backup or Valnevik backup. Disabled and is ignored if -useOnlineBackupRestore- is False</param>
		void TrackRestore(string action, bool isRestoreOnline, bool? useOnlineBackupRestore = null, string backupType = null);

        /// <summary>
        /// Track changes to preference for Automatic Backup Reminder
        /// </summary>
        /// <param name="isBackupPromptEnabled">This refers to state of the preference for Automatic Backup Reminder</param>
        void TrackChangeBackupReminderPreference(bool isBackupPromptEnabled);

        /// <summary>
        /// Track changes to preference for Always back up &amp; restore online 
        /// </summary>
        /// <param name="useOnlineBackupRestore">This refers to state of the preference for Always back up &amp; restore online </param>
        void TrackChangeUseOnlineBackupRestorePreference(bool useOnlineBackupRestore);

        #endregion Backup, Restore Attributes
        
		/// <summary>
		/// reset the cf attributes that has set from previous operations
		/// </summary>
		void ResetCompanyFileAttributes();

		/// <summary>
		/// Sets the company file attribute used in each indiviual event(transations, cf events, errors)
		/// </summary>
		/// <param name="cfId">The cf identifier.</param>
		/// <param name="companyFileType">The cf type. (cloud, onpremise)</param>
		/// <param name="region">The region. (au, nz)</param>
		/// <param name="productType">Type of the product.</param>
		/// <param name="hashSerialNumber">The hash serial number.</param>
		/// <param name="companyFileSessionId">unique id for a user when they open the selected company file</param>
		void SetCompanyFileAttributes(string cfId, string companyFileType, string region, string productType, 
            string hashSerialNumber, string companyFileSessionId);

        /// <summary>
        /// Track launch website help from Help, opened from currently selected screen.
        /// </summary>
        /// <param name="helpScreenId">The help screen identifier.</param>
        /// <param name="controlType">Type of the control.</param>
        /// <param name="parentText">The parent text.</param>
        /// <param name="defaultBrowser">defaultBrowser name.</param>
        /// <param name="defaultBrowserVersion">defaultBrowser version.</param>
        void TrackHelpLaunch(string helpScreenId, string controlType, string parentText,
            string defaultBrowser, string defaultBrowserVersion);
        
		/// <summary>
		/// Tracks the service options launch (Tell me more).
		/// </summary>
		/// <param name="serviceOptionName">Name of the service option.</param>
        /// <param name="defaultBrowser">defaultBrowser name.</param>
        /// <param name="defaultBrowserVersion">defaultBrowser version.</param>
		void TrackServiceOptionsLaunch(string serviceOptionName, string defaultBrowser,
            string defaultBrowserVersion);

        #region CloudEvents

        #region Report

        /// <summary>
        /// Tracks the report generation events.
        /// </summary>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="entryPoint">Entry point to the report.</param>
        /// <param name="reportType">If this false, system report otherwise, custom report</param>
        /// <param name="noOfPage">Total number of the pages of the report</param>
        /// <param name="featureReference">The report tab header.</param>
        /// <param name="duration">The duration to generate the report in milliseconds.</param>
	    void TraceReportGeneration(string reportName, string entryPoint, bool reportType,
	        int noOfPage, string featureReference, long? duration = null);

		#endregion Report

		/// <summary>
		/// Records a successful tax code combine. Rates and duration arrive as preformatted
		/// strings, not numbers.
		/// </summary>
		void TrackSuccesfullyCombinedTaxCodes(string primaryTaxCode, string primaryTaxRate, 
			string secondaryTaxCode, string secondaryTaxRate, string duration);

		/// <summary>
		/// Marks the opening of the tax code combine screen.
		/// </summary>
		void TrackLaunchTaxCodeCombine();

		/// <summary>
		/// Records a failed combine with the same values as a success, plus the validation code
		/// that stopped it.
		/// </summary>
		void TrackCombineTaxCodeError(string primaryTaxCode, string primaryTaxRate, string secondaryTaxCode, string secondaryTaxRate, string duration, string validationCode);

        /// <summary>
        /// Marks the opening of advanced search from the card combo on the receive payment screen.
        /// </summary>
        void ReceivePaymentTrackLaunchAdvancedSearchInCardCombo();

        /// <summary>
        /// Records the user operation finished through that advanced search.
        /// </summary>
        void TrackSuccesfullyReceivePaymentAdvancedSearchInCardCombo(string userOperation);

        /// <summary>
        /// Records whether multicurrency ended up enabled and which path the user came through.
        /// </summary>
        void TrackMulticurrencyEnabled(MulticurrencyEnableStatus status, MulticurrencyEnableMode mode);

		#region Wizard Tracking

		/// <summary>
		/// Records one page and action of a wizard. The feature string names the wizard, so the
		/// same method can be reused for any wizard.
		/// </summary>
		void TrackWizardProgress(string feature, TrackableMetricValue.WizardPage page, TrackableMetricValue.WizardAction action);

		#endregion

		/// <summary>
		/// Marks the opening of the upgrade assistant.
		/// </summary>
		void TrackUpgradeAssistantLaunch();

		/// <summary>
		/// Records the migration outcome. The result maps each counted item to its count, and the
		/// serial number is passed already hashed.
		/// </summary>
		void TrackUpgradeAssistantProgress(UpgradeAssistantMode mode, UpgradeAssistantStatus status, IDictionary<string, int> result, string hashSerialNumber, int cfid);

        /// <summary>
        /// Track the transaction.
        /// </summary>
        /// <param name="transactionAction">here we pass the transaction mode possible and we print the transaction mode possiblity string</param>
        /// <param name="metrics">Consists of audit component for tracking</param>
        /// <param name="duration">Time to duration.</param>
        void TrackTransaction(TrackableMetricValue.TransactionAction transactionAction, IDictionary<string, string> metrics,
            long? duration = null);

        /// <summary>
        /// Track the Print and Save Sales
        /// </summary>
        /// <param name="printOrSaveSalesTrackableModel"> Print And Save Sales Trackable Model </param>
        void TrackPrintOrSaveSales(PrintOrSaveSalesTrackableModel printOrSaveSalesTrackableModel);
        
        #endregion CloudEvents

        #region System events

		#region Application Startup

		/// <summary>
		/// Records a batch of emails queued under the given id, together with the number of
		/// messages in it.
		/// </summary>
		void TrackEmailBatchQueing(string id, int messageCount);

		/// <summary>
		/// Marks the closing of the application.
		/// </summary>
		void TrackCloseApplication();

		#endregion

        #region Auto Update Events

        /// <summary>
        /// Track the update checking by Hubble.
        /// </summary>
        /// <param name="updateUrl">The feature URL.</param>
        void TrackCheckingUpdates(string updateUrl);
        
        /// <summary>
        /// Track the update download by Hubble.
        /// </summary>
        /// <param name="DownloadedVersion">Downloaded target verison.</param>
        /// <param name="packageSize">Downloaded package size.</param>
        /// <param name="timeToDownload">Time to download.</param>
        void TrackUpdateDownloaded(string DownloadedVersion, long packageSize, double timeToDownload);

        /// <summary>
        /// Track the update applied by Hubble.
        /// </summary>
        /// <param name="appliedVersion">Applied target verison.</param>
        /// <param name="timeToApply">Time to Apply.</param>
        void TrackUpdateApplied(string appliedVersion, double timeToApply);
        
        /// <summary>
        /// Track the restart action from update notification dialog.
        /// </summary>
        /// <param name="appRestartRequested">App restart requested or cancelled.</param>
        void TrackUpdateNotificationAction(bool appRestartRequested);
        
        /// <summary>
        /// Track the on demand update tirgger action
        /// </summary>
        /// <param name="onDemandUpdateInitiated">whether on demand update is triggered or not</param>
        void TrackOnDemandUpdateAction(bool onDemandUpdateInitiated);
        
        /// <summary>
        /// Track the update failure notification.
        /// </summary>
        /// <param name="action">retryOrCancel action in the alert</param>
        /// <param name="updateStage">UpdateStage information</param>
        void TrackUpdateFailureNotification(string action, AutoUpdates.UpdateStage updateStage);

        /// <summary>
        /// track the successful retained of older version based on user action.
        /// </summary>
        void TrackSuccessfulRetainedOlderVersion();

        /// <summary>
        /// track the successful backup of current version user tries to rollback to older version.
        /// </summary>
        void TrackSuccessfulBackupCurrentVersion();

        /// <summary>
        /// track old version retention failure alert due to insufficient space.
        /// </summary>
        /// <param name="action">Action taken by the user.</param>
        void TrackRetainOldVersionFailureNotification(string action);
        
        #endregion Auto Update Events

        #endregion System events
        
        /// <summary>
        /// Track the send payment from payables
        /// </summary>
        /// <param name="cfId">company id</param>
        /// <param name="userId">user id</param>
        /// <param name="accountId">selected account id</param>
	    void TrackPayablesSendPayment(Guid? cfId, Guid? userId, Guid? accountId);

        /// <summary>
        /// Track the launch of export ABA from payables
        /// </summary>
        /// <param name="cfId">comapnany id</param>
        /// <param name="userId">user id</param>
	    void TrackPayablesExportABA(Guid? cfId, Guid? userId);

        /// <summary>
        /// Track the error on send payment
        /// </summary>
        /// <param name="cfId">company id</param>
        /// <param name="userId">user id</param>
        /// <param name="error">error message</param>
        /// <param name="accountId">selected account id</param>
	    void TrackPayablesSendPaymentError(Guid? cfId, Guid? userId, string error, Guid accountId);

        /// <summary>
        /// Track the confirmation of send payment on sucess
        /// </summary>
        /// <param name="cfId">company id</param>
        /// <param name="userId">user id</param>
        /// <param name="accountId">selected account id</param>
	    void TrackPayablesSendPaymentConfirmed(Guid? cfId, Guid? userId, Guid accountId);

        /// <summary>
        /// Track the Cancel action of send payment 
        /// </summary>
        /// <param name="cfId">company id</param>
        /// <param name="userId">user id</param>
        /// <param name="accountId">selected account id</param>
	    void TrackPayablesSendPaymentCancelled(Guid? cfId, Guid? userId, Guid accountId);

        /// <summary>
        /// Track the click on manage payment
        /// </summary>
        /// <param name="company">company id</param>
        /// <param name="myUserId">mydot id</param>
	    void TrackPayablesManagePayment(Guid? company, Guid? myUserId);

        /// <summary>
        /// Tracks the open new essential in browser.
        /// </summary>
        /// <param name="arlToBrowserTrackableInfo">The arl to browser trackable info.</param>
        void TrackOpenNewEssentialInBrowser(ArlToBrowserTrackableModel arlToBrowserTrackableInfo);

        /// <summary>
        /// Tracks the events for Lending Hub features.
        /// </summary>
        /// <param name="action">Lending Hub feature action.</param>
        void TrackLendingHubFeatures(TrackableMetricValue.LendingHubAction action);

        /// <summary>
        /// Tracks the open flare emplpoyee self onboarding form.
        /// </summary>
        /// <param name="cfId">Company File Id</param>
        /// <param name="userId">User Id</param>
        /// <param name="currentScreen">Current Screen</param>
        void TrackOpenFlareEmployeeSelfOnboardingForm(Guid? cfId, Guid? userId, string currentScreen);

        /// <summary>
        /// Tracks the submit flare employee self onboarding form.
        /// </summary>
        /// <param name="cfId">Company File Id</param>
        /// <param name="userId">User Id</param>
        /// <param name="currentScreen">Current Screen</param>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="isBenefitEnabled">Is Benefit Enabled</param>
        void TrackSubmitFlareEmployeeSelfOnboardingForm(Guid? cfId, Guid? userId, string currentScreen, int? employeeId, bool? isBenefitEnabled);

        /// <summary>
        /// Track user action to open flare pending invites in browser
        /// </summary>
        /// <param name="cfId">Company File Id</param>
        /// <param name="userId">User Id</param>
        /// <param name="currentScreen">Current Screen</param>
        void TrackOpenFlarePendingInvitesLinkInBrowser(Guid? cfId, Guid? userId, string currentScreen);

        /// <summary>
        /// Tracks the launch of employee Super Choice form.
        /// </summary>
        /// <param name="cfId">The cf identifier.</param>
        /// <param name="userId">The user identifier.</param>
        void TrackDownloadAndViewEmployeeSuperChoiceForm(Guid? cfId, Guid? userId);

        /// <summary>
        /// Tracks the launch of employee self onboarding snapshot.
        /// </summary>
        /// <param name="cfId">The cf identifier.</param>
        /// <param name="userId">The user identifier.</param>
        void TrackDownloadAndViewEmployeeSelfOnboardingSnapshot(Guid? cfId, Guid? userId);

        /// <summary>
        /// Tracks view of review complete modal
        /// </summary>
        /// <param name="cfId">Company file key</param>
        /// <param name="userId">UserId of the person logged into VALNEVIK</param>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="featureReference">Feature Reference - This would be one of the following 
        ///                                else will throw an exception
        ///                                
        ///                                1 -> "Review & complete" button clicked (when there are completed forms) - EmployeeReviewAndCompleteForms.
        ///                                2 -> "Review & complete" button clicked (when all forms are completed), open review and complete window - AllEmployeeFormsCompleteForms.
        ///                                3 -> Default to Super Fund Confirmation, having no Default Super Fund for the selected Employees - DefaultSuperFundNotSetFormsSnapshot
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// </param>
        void TrackOpenEmployeeReviewCompleteModal(Guid? cfId, Guid? userId, int? employeeId, string featureReference, string currentScreen);

        /// <summary>
        /// Tracks when the provided review complete modal send button is clicked
        /// </summary>
        /// <param name="cfId">Company file key</param>
        /// <param name="userId">UserId of the person logged into VALNEVIK</param>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        void TrackErcSendInvitation(Guid? cfId, Guid? userId, int? employeeId, string currentScreen, bool? isBenefitEnabled);

        /// <summary>
        /// Tracks when the review complete modal send button API request is successful
        /// </summary>
        /// <param name="cfId">Company file key</param>
        /// <param name="userId">UserId of the person logged into VALNEVIK</param>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        void TrackErcSendSuccessful(Guid? cfId, Guid? userId, int? employeeId, string currentScreen, bool? isBenefitEnabled);

        /// <summary>
        /// Tracks when the review complete modal send button API request is failure
        /// </summary>
        /// <param name="cfId">Company file key</param>
        /// <param name="userId">UserId of the person logged into VALNEVIK</param>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        void TrackErcSendFailed(Guid? cfId, Guid? userId, int? employeeId, string currentScreen, bool? isBenefitEnabled);

        /// <summary>
        /// Tracks when the review complete modal close button is clicked
        /// </summary>
        /// <param name="cfId">Company file key</param>
        /// <param name="userId">UserId of the person logged into VALNEVIK</param>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="featureReference">Feature Reference - This would be one of the following 
        ///                                else will throw an exception
        ///                                
        ///                                1 -> "Review & complete" button clicked (when there are completed forms) - EmployeeReviewAndCompleteForms.
        ///                                2 -> "Review & complete" button clicked (when all forms are completed), open review and complete window - AllEmployeeFormsCompleteForms.
        ///                                3 -> Default to Super Fund Confirmation, having no Default Super Fund for the selected Employees - DefaultSuperFundNotSetFormsSnapshot
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        /// /</param>
        void TrackCloseEmployeeReviewCompleteModal(Guid? cfId, Guid? userId, int? employeeId, string featureReference, string currentScreen, bool? isBenefitEnabled);

        /// <summary>
        /// Tracks the open for Inform Set default super fund modal using feature reference to determine the 
        /// correct case e.g. 
        /// 
        /// DEFAULT_TO_SUPER_FUND_CONFIRMATION -> DefaultSuperFundNotSetFormsSnapshot or AllEmployeeFormsCompleteForms
        /// DEFAULT_TO_SUPER_FUND_CONFIRMATION_AFTER_CLICK_ESC_BUTTON -> FlareSupperFundHasBeenChosenFormsSnapshot
        /// </summary>
        /// <param name="cfId">Company file key</param>
        /// <param name="userId">UserId of the person logged into VALNEVIK</param>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="featureReference">Feature Reference - This would be one of the following 
        ///                                else will throw an exception
        ///                                
        ///                                1 -> "Default to Super Fund" button clicked, to show Super Fund Confirmation window for Employees without Super Fund - DefaultSuperFundConfirmation.
        ///                                </param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        void TrackInformSetDefaultSuperFundModal(Guid? cfId, Guid? userId, int? employeeId, string featureReference, string currentScreen);
        
        /// <summary>
        /// Tracks the click employee benefit button.
        /// </summary>
        /// <param name="cfId">The cf identifier.</param>
        /// <param name="userId">The user identifier.</param>
        void TrackClickEmployeeBenefitsButton(Guid? cfId, Guid? userId);

        /// <summary>
        /// Tracks the continue from employee benefits duplicate email dialog.
        /// </summary>
        /// <param name="cfId">The cf identifier.</param>
        /// <param name="userId">The user identifier.</param>
        void TrackContinueFromEmployeeBenefitsDuplicateEmailDialog(Guid? cfId, Guid? userId);

        /// <summary>
        /// Tracks the cancel from the employee benefits duplicate email dialog.
        /// </summary>
        /// <param name="cfId">The cf identifier.</param>
        /// <param name="userId">The user identifier.</param>
        void TrackCancelFromEmployeeBenefitsDuplicateEmailDialog(Guid? cfId, Guid? userId);

        /// <summary>
        /// Tracks the email invoice.
        /// </summary>
        /// <param name="emailInvoiceTrackableInfo">The email invoice trackable information.</param>
        void TrackEmailInvoice(EmailInvoiceTrackableModel emailInvoiceTrackableInfo);

        /// <summary>
        /// Track the employee card creation and deletion.
        /// </summary>
        /// <param name="employeeCardTrackableInfo">The employee trackable informations.</param>
        void TrackEmployeeCardCreationAndDeletion(EmployeeCardTrackableModel employeeCardTrackableInfo);

        /// <summary>
        /// Tracks the Pay Run record for pay run wizard and pay super wizard.
        /// </summary>
        /// <param name="payrunRecordTrackableModel">Tracks the payrun recond sucess message.</param>
        void TrackPayRunRecored(PayrunRecordTrackableModel payrunRecordTrackableModel);

        /// <summary>
        /// Tracks the secure invoicing event.
        /// </summary>
        /// <param name="secureInvoicingTrackableModel">The secure invoicing trackable model.</param>
        void TrackSecureInvoicing(SecureInvoicingTrackableModel secureInvoicingTrackableModel);

        /// <summary>
        /// Tracks the do not ask again secure invoicing event.
        /// </summary>
        /// <param name="gracePeriodEndDate">The grace period end date.</param>
        /// <param name="window">Even'ts source.</param>
        void TrackSecureInvoicingDoNotAskAgain(DateTime? gracePeriodEndDate, string window);

        /// <summary>
        /// Tracks the invoice payment event.
        /// </summary>
        /// <param name="model">The invoice payment model.</param>
        void TrackInvoicePayment(InvoicePaymentTrackableModel model);

        /// <summary>
        /// Tracks the saved From In Tray event.
        /// </summary>
        /// <param name="model">The saved From In Tray model.</param>
        void TrackSavedFromInTray(SavedFromInTrayTrackableModel model);

        /// <summary>
        /// Tracks the part payment fake door use.
        /// </summary>
        /// <param name="action">Part payment user action</param>
        /// <param name="model">The part payment fake door model</param>
        void TrackPartialPaymentFakeDoor(PartialPaymentFakeDoorAction action, PartialPaymentFakeDoorTrackableModel model);

        /// <summary>
        /// Tracks the open invoice reminders in browser.
        /// </summary>
        /// <param name="arlToBrowserTrackableInfo">The arl to browser trackable info.</param>
        void TrackOpenInvoiceReminderInBrowser(ArlToBrowserTrackableModel arlToBrowserTrackableInfo);

        /// <summary>
        /// Tracks the payment schedule feedback shown
        /// </summary>
        /// <param name="trackModalDisplay">whether the modal is shown</param>
        /// <param name="easeOfUseScore">ease of use score given in the modal if any</param>
        /// <param name="functionalityScore">functionality score given in the modal if any</param>
        /// <param name="freeTextComment">optional free comment</param>
        void TrackPaymentScheduleFeedback(bool trackModalDisplay, int? easeOfUseScore = null, int? functionalityScore = null, string freeTextComment = null);

        /// <summary>
        /// Track the alert that shown when the user tries to access the file offline with restricted access
        /// </summary>
	    void TrackRestrictedAccessAlert();

	    /// <summary>
	    /// Records a stage of refresh token recovery. Either id may be null when it is not yet
	    /// known.
	    /// </summary>
	    void TrackRefreshTokenRecovery(string recoveryStage, Guid? myDotUserId, Guid? companyFileId);

	    /// <summary>
	    /// Records a user being saved in user management. The roles are passed as a single string.
	    /// </summary>
	    void TrackUAMUserSaved(bool isNewUser, string assignedRoles);
	}
}
