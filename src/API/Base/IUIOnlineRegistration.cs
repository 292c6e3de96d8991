/*
 * Holds the settable online payment registration state: the overall status, two merchant default
 * flags, the surcharge registration status and a T2p application status.
 */
using VALNEVIK.Huxley.API.Enums.OnlinePayments;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIOnlineRegistration
{
    OnlinePaymentsRegistrationStatus OnlinePaymentsRegistrationStatus { get; set; }

    bool OipBpayMerchantDefault { get; set; }

    bool OipMerchantDefault { get; set; }

    CustomerPaymentSurchargingRegistrationStatus OipSurchargeToggle { get; set; }

    T2pApplicationStatusType T2pApplicationStatus { get; set; }
}
}
