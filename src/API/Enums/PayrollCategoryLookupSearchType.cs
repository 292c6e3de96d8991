/*
 * Payroll category lookup filter: Unknown by default, otherwise EmployeeCard.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PayrollCategoryLookupSearchType
    {
        Unknown = 0,
        EmployeeCard = 1
    }
}
