/*
 * Forwards employee self-onboarding, benefits button, duplicate-email dialog, review-complete
 * modal and invitation events to the shared telemetry tracker. The constructor reads the data file
 * and user identifiers from the UI context once. Every tracking method passes those two values
 * first, then its own arguments in the order it received them, with no checks or conversion.
 * Unlike the card tracker, events are passed as plain arguments rather than wrapped in a model.
 */
using VALNEVIK.Huxley.UI.API.Base;
using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.FlareOnboarding
{
    public class FlareTelemetryTracker : IFlareTelemetryTracker
    {
        private readonly ITelemetryTracker _telemetryTracker;
        /// <summary>
        /// Captured at construction, so later changes to the context's licence or signed-in user
        /// are not seen by this instance.
        /// </summary>
        private readonly Guid? _dataFileGuid;
        private readonly Guid? _userId;

        /// <summary>
        /// The context may be null. Then both identifiers are null, and a tracker created here gets
        /// a null version and telemetry disabled.
        /// </summary>
        public FlareTelemetryTracker(
            IUIContext context,
            ITelemetryTracker telemetryTracker = null)
        {
            var huxleyVersion = context?.CloudContext?.HuxleyVersion;
            var isTelemetryEnabled = context?.Config?.IsTelemetryEnabled ?? false;
            _dataFileGuid = context?.CompanyLicence?.DataFileGuid;
            _userId = context?.CloudContext?.MyUserId;

            // A supplied tracker wins, and then the version and enabled flag read above are
            // ignored.
            _telemetryTracker = telemetryTracker ?? new TelemetryTracker(huxleyVersion, isTelemetryEnabled);
        }

        public void TrackOpenFlareEmployeeSelfOnboardingForm(string currentScreen)
        {
            _telemetryTracker.TrackOpenFlareEmployeeSelfOnboardingForm(_dataFileGuid, _userId, currentScreen);
        }

        /// <summary>
        /// Button and dialog events carry only the two identifiers and no screen name.
        /// </summary>
        public void TrackClickEmployeeBenefitsButton()
        {
            _telemetryTracker.TrackClickEmployeeBenefitsButton(_dataFileGuid, _userId);
        }

        public void TrackCancelFromEmployeeBenefitsDuplicateEmailDialog()
        {
            _telemetryTracker.TrackCancelFromEmployeeBenefitsDuplicateEmailDialog(_dataFileGuid, _userId);
        }

        public void TrackContinueFromEmployeeBenefitsDuplicateEmailDialog()
        {
            _telemetryTracker.TrackContinueFromEmployeeBenefitsDuplicateEmailDialog(_dataFileGuid, _userId);
        }

        /// <summary>
        /// A null employeeId or isBenefitEnabled is forwarded as null. No default is substituted.
        /// </summary>
        public void TrackSubmitFlareEmployeeSelfOnboardingForm(string currentScreen, int? employeeId, bool? isBenefitEnabled)
        {
            _telemetryTracker.TrackSubmitFlareEmployeeSelfOnboardingForm(_dataFileGuid, _userId, currentScreen, employeeId, isBenefitEnabled);
        }

        public void TrackOpenFlarePendingInvitesLinkInBrowser(string currentScreen)
        {
            _telemetryTracker.TrackOpenFlarePendingInvitesLinkInBrowser(_dataFileGuid, _userId, currentScreen);
        }

        public void TrackOpenEmployeeReviewCompleteModal(int? employeeId, string featureReference, string currentScreen)
        {
            _telemetryTracker.TrackOpenEmployeeReviewCompleteModal(_dataFileGuid, _userId, employeeId, featureReference, currentScreen);
        }

        /// <summary>
        /// Send invitation, send successful and send failed take the same arguments. Only the
        /// tracker method called tells these events apart.
        /// </summary>
        public void TrackErcSendInvitation(int? employeeId, string currentScreen, bool? isBenefitEnabled)
        {
            _telemetryTracker.TrackErcSendInvitation(_dataFileGuid, _userId, employeeId, currentScreen, isBenefitEnabled);
        }

        public void TrackErcSendSuccessful(int? employeeId, string currentScreen, bool? isBenefitEnabled)
        {
            _telemetryTracker.TrackErcSendSuccessful(_dataFileGuid, _userId, employeeId, currentScreen, isBenefitEnabled);
        }

        public void TrackErcSendFailed(int? employeeId, string currentScreen, bool? isBenefitEnabled)
        {
            _telemetryTracker.TrackErcSendFailed(_dataFileGuid, _userId, employeeId, currentScreen, isBenefitEnabled);
        }

        /// <summary>
        /// Unlike the open counterpart, this takes an optional isBenefitEnabled. When it is
        /// omitted, it defaults to null and is passed on unchanged.
        /// </summary>
        public void TrackCloseEmployeeReviewCompleteModal(int? employeeId, string featureReference, string currentScreen, bool? isBenefitEnabled = null)
        {
            _telemetryTracker.TrackCloseEmployeeReviewCompleteModal(_dataFileGuid, _userId, employeeId, featureReference, currentScreen, isBenefitEnabled);
        }

        /// <summary>
        /// Has the same argument shape as the open review-complete event but goes to its own
        /// tracker method.
        /// </summary>
        public void TrackInformSetDefaultSuperFundModal(int? employeeId, string featureReference, string currentScreen)
        {
            _telemetryTracker.TrackInformSetDefaultSuperFundModal(_dataFileGuid, _userId, employeeId, featureReference, currentScreen);
        }
    }
}
