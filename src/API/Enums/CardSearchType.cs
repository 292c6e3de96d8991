/*
 * Values run 0 to 7 with AllCards as the default; Personal is 4 even though it is listed after
 * EmployeePayroll at 5.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CardSearchType
    {
        AllCards = 0,
        Customer = 1,
        Supplier = 2,
        Employee = 3,
        EmployeePayroll = 5,
        Personal = 4,
        CombineSecondaryCard = 6,
        CombinePrimaryCard = 7
    }
}
