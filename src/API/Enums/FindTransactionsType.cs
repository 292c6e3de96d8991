/*
 * Things to find transactions by, numbered 1 to 8; the default 0 is unnamed.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum FindTransactionsType
    {
        Account = 1,
        Card = 2,
        Item = 3,
        Invoice = 4,
        Bill = 5,
        Category = 6,
        Job = 7,
        PayrollCategory = 8
    }
}
