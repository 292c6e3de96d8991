/*
 * Bank register transaction kinds numbered 0 to 5, with SpendMoney as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum BankRegisterType
    {
        SpendMoney = 0,
        ReceiveMoney = 1,
        EnterSale = 2,
        ReceivePayment = 3,
        EnterPurchase = 4,
        PayBill = 5
    }
}
