namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.FlareOnboarding
{
    /// <summary>
    /// Flare onboarding tracker that takes no company file or user ids. These methods mirror
    /// ITelemetryTracker's Flare methods without those arguments.
    /// </summary>
    public interface IFlareTelemetryTracker
    {
        /// <summary>
        /// Tracks the open flare emplpoyee self onboarding form.
        /// </summary>
        void TrackOpenFlareEmployeeSelfOnboardingForm(string currentScreen);

        /// <summary>
        /// Tracks the click flare employee benefits button.
        /// </summary>
        void TrackClickEmployeeBenefitsButton();

        /// <summary>
        /// Track the click cancel on the employee benefits duplicate email modal
        /// </summary>
        void TrackCancelFromEmployeeBenefitsDuplicateEmailDialog();

        /// <summary>
        /// Tracks the continue from employee benefits duplicate email dialog.
        /// </summary>
        void TrackContinueFromEmployeeBenefitsDuplicateEmailDialog();

        /// <summary>
        /// Tracks the click employee benefits button. 
        /// </summary>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="employeeId">Employee id</param>
        /// <param name="isBenefitEnabled">Is Benefit Enabled</param>
        void TrackSubmitFlareEmployeeSelfOnboardingForm(string currentScreen, int? employeeId, bool? isBenefitEnabled);

        /// <summary>
        /// Tracks the link click in nano rep to open in browser.
        /// </summary>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        void TrackOpenFlarePendingInvitesLinkInBrowser(string currentScreen);

        /// <summary>
        /// Tracks view of review complete modal
        /// </summary>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="featureReference">Feature Reference - This would be one of the following 
        ///                                else will throw an exception
        ///                                
        ///                                1 -> "Review & complete" button clicked (when there are completed forms) - EmployeeReviewAndCompleteForms.
        ///                                2 -> "Review & complete" button clicked (when all forms are completed), open review and complete window - AllEmployeeFormsCompleteForms.
        ///                                3 -> Default to Super Fund Confirmation, having no Default Super Fund for the selected Employees - DefaultSuperFundNotSetFormsSnapshot
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// </param>
        void TrackOpenEmployeeReviewCompleteModal(int? employeeId, string featureReference, string currentScreen);
        /// <summary>
        /// Tracks when the review complete modal send button is clicked
        /// </summary>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        void TrackErcSendInvitation(int? employeeId, string currentScreen, bool? isBenefitEnabled);

        /// <summary>
        /// Tracks when the review complete modal send button API request is successful
        /// </summary>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        void TrackErcSendSuccessful(int? employeeId, string currentScreen, bool? isBenefitEnabled );

        /// <summary>
        /// Tracks when the review complete modal send button API request is failure
        /// </summary>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        void TrackErcSendFailed(int? employeeId, string currentScreen, bool? isBenefitEnabled);

        /// <summary>
        /// Tracks when the review complete modal close button is clicked
        /// </summary>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="featureReference">Feature Reference - This would be one of the following 
        ///                                else will throw an exception
        ///                                
        ///                                1 -> "Review & complete" button clicked (when there are completed forms) - EmployeeReviewAndCompleteForms.
        ///                                2 -> "Review & complete" button clicked (when all forms are completed), open review and complete window - AllEmployeeFormsCompleteForms.
        ///                                3 -> Default to Super Fund Confirmation, having no Default Super Fund for the selected Employees - DefaultSuperFundNotSetFormsSnapshot
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        /// <param name="isBenefitEnabled"/>
        /// </param>
        void TrackCloseEmployeeReviewCompleteModal(int? employeeId, string featureReference, string currentScreen, bool? isBenefitEnabled = null);

        /// <summary>
        /// Tracks the open for Inform Set default super fund modal using feature reference to determine the 
        /// correct case e.g. 
        /// 
        /// DEFAULT_TO_SUPER_FUND_CONFIRMATION -> DefaultSuperFundNotSetFormsSnapshot or AllEmployeeFormsCompleteForms
        /// DEFAULT_TO_SUPER_FUND_CONFIRMATION_AFTER_CLICK_ESC_BUTTON -> FlareSupperFundHasBeenChosenFormsSnapshot
        /// </summary>
        /// <param name="employeeId">Employee Id commincated by FDS</param>
        /// <param name="featureReference">Feature Reference - This would be one of the following 
        ///                                else will throw an exception
        ///                                
        ///                                1 -> "Default to Super Fund" button clicked, to show Super Fund Confirmation window for Employees without Super Fund - DefaultSuperFundConfirmation.
        ///                                </param>
        /// <param name="currentScreen">Name of the screen event was triggered</param>
        void TrackInformSetDefaultSuperFundModal(int? employeeId, string featureReference, string currentScreen);
    }
}
