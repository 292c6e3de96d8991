/*
 * Three sales form kinds: Quote is zero, Order one, Invoice two.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum EnterSalesFormType
    {
        Quote = 0,
        Order,
        Invoice
    }
}
