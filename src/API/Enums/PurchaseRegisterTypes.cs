/*
 * Purchase register filters numbered 0 to 5, with AllPurchases as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PurchaseRegisterTypes
    {
        AllPurchases = 0,
        Quotes = 1,
        Orders = 2,
        OpenBills = 3,
        ReturnsAndDebits = 4,
        ClosedBills = 5
    }
}
