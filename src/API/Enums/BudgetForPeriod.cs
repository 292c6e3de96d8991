/*
 * Budget period choices numbered 1 to 5; the default 0 names no member.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum BudgetForPeriod
    {
        EachMonth = 1,
        PeriodStartingFrom = 2,
        EachQuarter = 3,
        EachHalf = 4,
        FinancialYear = 5
    }
}
