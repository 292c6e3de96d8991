/*
 * Pay slip delivery: ToBePrinted by default, otherwise ToBeEmailed.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PaySlipDeliveryType
    {
        ToBePrinted = 0,
        ToBeEmailed = 1
    }
}
