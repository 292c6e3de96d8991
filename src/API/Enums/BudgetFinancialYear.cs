/*
 * Budget year choice: CurrentYear is 0 and the default, and NextYear is 1.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum BudgetFinancialYear
    {
        CurrentYear = 0,
        NextYear = 1
    }
}
