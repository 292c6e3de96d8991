/*
 * Email defaults tabs numbered 0 to 5, with Sales as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum EmailDefaultsTabType
    {
        Sales = 0,
        Purchases = 1,
        Statements = 2,
        Remittances = 3,
        PaySlips = 4,
        PaySummary = 5
    }
}
