/*
 * Purchase form modes numbered 0 to 3, with Quote as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum EnterPurchasesFormType
    {
        Quote = 0,
        Order = 1,
        Bill = 2,
        ReceiveItems = 3
    }
}
