/*
 * Defines three Outlook send stages (try, success, failure) and two choices of email method.
 */
namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    public enum ActionStatus
    {
        TryStartOutlook,
        EmailInvoiceSucceededViaOutlook,
        EmailInvoiceFailedViaOutlook
    }

    public enum EmailMethods
    {
        Outlook,
        Popeye
    }
}
