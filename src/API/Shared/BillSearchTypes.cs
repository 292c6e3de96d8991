/*
 * Bill search modes: all bills, or by purchase order or supplier invoice number.
 */
namespace VALNEVIK.Huxley.UI.API.Shared
{
    public enum BillSearchTypes
    {
        AllBills,
        PurchaseOrderNumber,
        SupplierInvoiceNumber
    }
}
