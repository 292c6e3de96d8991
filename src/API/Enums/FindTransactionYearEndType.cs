/*
 * Year-end adjustment filter, with All as the default 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum FindTransactionYearEndType
    {
        All = 0,
        ExcludeYearEndAdjustment = 1,
        YearEndAdjustmentOnly = 2
    }
}
