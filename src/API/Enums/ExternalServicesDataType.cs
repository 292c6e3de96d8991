/*
 * Three online payment data kinds, implicitly numbered zero to two.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ExternalServicesDataType
    {
        OnlinePaymentsInvoiceControls,
        OnlinePaymentsStatus,
        OnlinePaymentsSurchargeStatus
    }
}
