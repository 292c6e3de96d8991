/*
 * Insight groups numbered 1 to 7; each value is the tens digit of its BusinessInsightsType
 * members.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum BusinessInsightsGroups
    {
        Summary = 1,
        Sales = 2,
        Profit = 3,
        Supplier = 4,
        Customer = 5,
        Cash = 6,
        Account_Details = 7
    }
}
