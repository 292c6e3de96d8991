/*
 * Either Local, the default 0, or Foreign currency.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CurrencyType
    {
        Local = 0,
        Foreign = 1
    }
}
