namespace VALNEVIK.Huxley.UI.API.Shared
	{
	/// <summary>
	/// Searches by invoice number or by the customer's purchase order number; zero means all
	/// invoices.
	/// </summary>
	public enum InvoiceSearchTypes
		{
		/// <summary>
		/// All Invoices
		/// </summary>
		AllInvoices = 0,

		/// <summary>
		/// Invoice Number
		/// </summary>
		InvoiceNumber = 1,

		/// <summary>
		/// Customer's Purchase Order Number
		/// </summary>
		CustomerPurchaseOrderNumber = 2
		}
	}
