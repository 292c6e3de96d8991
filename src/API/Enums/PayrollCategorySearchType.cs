/*
 * Numbers payroll category search filters 0 to 11; values 6 to 11 name groups or combined sets
 * rather than a single category kind.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PayrollCategorySearchType
    {
        Entitlement = 0,
        Deductions = 1,
        Expenses = 2,
        Superannuation = 3,
        Taxes = 4,
        Hourly = 5,
        Groups = 6,
        HourlyAndGroups = 7,
        WagesAndGroup = 8,
        WagesSuperDeductionAndGroup = 9,
        AllCategoriesExceptGroups = 10,
        AllCategories = 11
    }
}
