/*
 * Account form load modes, with Unknown as the default 0 value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum AccountFormLoadType
    {
        Unknown = 0,
        PrepareElectronicPaymentBank = 1,
        PrepareElectronicPaymentCreate = 2,
        AccountHistory = 3
    }
}
