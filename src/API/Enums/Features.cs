/*
 * Lists twenty-two feature names, each with an implicit integer value from zero in declaration
 * order, so inserting or reordering members shifts every later value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum Features
    {
        InvoiceRemindersCustomerButton,
        InvoiceRemindersGlobalButton,
        InvoiceRemindersInvoiceButton,
        InvoiceRemindersCommandCentreButton,
        PurplePay,
        ArlPayrollFinalPayLSLEnabled, 
        ArlNewSkinManager,
        ArlPayrollSuperContributionsCap,
        ArlMfaPhoneEnabledReadonly,
        ArlMfaPhoneEnabledReadonlyWarning,
        ArlRbaAwarenessMessageEnabled,
        ArlOIPEntryOnOutlookEmailEnabled,
        ArlTapToPayOnboardingNotificationEnabled,
        ArlPartialOnlinePaymentFakeDoorTestsEnabled,
        ArlRbaNewBannerCopyOct1,
        FlareESOInviteDefault,
        FlareESOInviteOptions,
        FlareEmployeeReviewInviteV2,
        FlarePartnerCheck,
        ArlNewIpmUrl,
        UamFieldRole,
        /// <summary>
        /// The trailing comma after the last member is allowed and adds no member.
        /// </summary>
        ArlEmailReceipts,
    }
}
