/*
 * Three invoice list kinds, implicitly numbered 0 to 2 in declared order.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
	public enum UIInvoiceList
		{
		TimeBillingInvoice,
		WorkingProgress,
		CompletedWork
		}
}
