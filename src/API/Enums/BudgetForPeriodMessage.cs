/*
 * Has the same names and values as BudgetForPeriod, 1 to 5, with no zero member.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum BudgetForPeriodMessage
    {
        EachMonth = 1,
        PeriodStartingFrom = 2,
        EachQuarter = 3,
        EachHalf = 4,
        FinancialYear = 5
    }
}
