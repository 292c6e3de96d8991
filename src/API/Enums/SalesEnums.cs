/*
 * Declares sales enums: document print or email states, action parameters for invoices, orders and
 * quotes, detailed sale layouts, warning frequency, register views and info-list kinds.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
	public enum UIDocumentAction
		{
		ToBePrinted,
		ToBeEmailed,
		ToBePrintedAndEmailed,
		AlreadyPrintedOrEmailed
		}

	public enum SaleInvoiceActionParameter
		{
		/// <summary>
		/// Unknown is 0, the default value of any unset field of this type.
		/// </summary>
		Unknown       = 0x00,

		UseRecurring  = 0x01,
		EditTemplate  = 0x02
		}

	public enum SalesTypesDetailed
		{
		Service,
		Item,
		Professional,
		TimeBilling,
		PackingSlipService,
		PackingSlipItem,
		PackingSlipProfessional,
		LabelsService,
		LabelsItem,
		LabelsProfessional,
		LabelsTimeBilling
		}

	public enum WarningNotificationType
		{
		/// <summary>
		/// WarnOnAllChanges is 0, so it is what an unset value means.
		/// </summary>
		WarnOnAllChanges  =  0,
		WarnOncePerTransaction  =  1,
		WarnOncePerOKClicked  =  2
		}

	public enum SaleRegisterType
		{
		AllSales,
		Quotes,
		Orders,
		OpenInvoices,
		ReturnsAndCredits,
		ClosedInvoices
		}

	#region SalesPurchaseInfoType
	public enum SalesPurchaseInfoType
		{
		/// <summary>
		/// Comment
		/// </summary>
		Comment = 0x00,
		/// <summary>
		/// Shipping Method
		/// </summary>
		ShippingMethod = 0x01,

		/// <summary>
		/// Referral Source
		/// </summary>
		ReferralSource = 0x02,

		/// <summary>
		/// Payment Method
		/// </summary>
		PaymentMethod = 0x03
		}
	#endregion

	/// <summary>
	/// Has the same values as SaleInvoiceActionParameter but is a separate type, so converting
	/// between the two needs an explicit cast.
	/// </summary>
	public enum SaleOrderActionParameter
		{
		Unknown       = 0x00,
		UseRecurring  = 0x01,
		EditTemplate  = 0x02
		}

	public enum SaleQuoteActionParameter
		{
		Unknown       = 0x00,
		UseRecurring  = 0x01,
		EditTemplate  = 0x02
		}
}
