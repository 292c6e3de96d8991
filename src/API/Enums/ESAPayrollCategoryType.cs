/*
 * Payroll category kinds numbered 1 to 6; the default 0 has no member.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ESAPayrollCategoryType
    {
        Wages = 1,
        Superannuation = 2,
        Entitlements = 3,
        Deductions = 4,
        Expenses = 5,
        Taxes = 6
    }
}
