/*
 * Payment filter numbered 0 to 2, with PayBills as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PaymentTypeFilter
    {
        PayBills = 0,
        SpendMoney = 1,
        CreditRefunds = 2
    }
}
