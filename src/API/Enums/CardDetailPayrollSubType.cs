/*
 * Names ten payroll sections with implicit integer values zero through nine, PersonalDetails first
 * and TimeBilling last.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CardDetailPayrollSubType
    {
        PersonalDetails,
        Wages,
        Superannuation,
        Entitlements,
        Deductions,
        EmployerExpenses,
        Taxes,
        StandardPay,
        PayHistory,
        TimeBilling
    }
}
