/*
 * Order action values: Unknown as 0, UseRecurring as 1, EditTemplate as 2.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PurchaseOrderActionParameter
    {
        Unknown = 0,
        UseRecurring = 1,
        EditTemplate = 2
    }
}
