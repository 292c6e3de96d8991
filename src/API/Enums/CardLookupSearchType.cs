/*
 * Card lookup filters, with Unknown as the default 0 value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CardLookupSearchType
    {
        Unknown = 0,
        EmployeeSupplier = 1,
        Customer = 2
    }
}
