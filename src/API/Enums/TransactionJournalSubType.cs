namespace VALNEVIK.Huxley.UI.API.Enums
{
	/// <summary>
	/// Determines the sub type of tansaction journal to use (ie : general, superbucket)
	/// </summary>
	public enum TransactionJournalSubType
		{
		/// <summary>
		/// Use this sub type for general transaction journal
		/// </summary>
		General = 0x00,


		/// <summary>
		/// Use this sub type for disbursement transaction journal
		/// </summary>
		Disbursement = 0x01,


		/// <summary>
		/// Use this sub type for payroll transaction journal
		/// </summary>
		Payroll = 0x02,


		/// <summary>
		/// Use this sub type for sale (receipts) transaction journal
		/// </summary>
		Receipts = 0x03,


		/// <summary>
		/// Use this sub type for sale (credit/invoices) transaction journal
		/// </summary>
		Sales = 0x04,


		/// <summary>
		/// Use this sub type for purchase (credit/bills) transaction journal
		/// </summary>
		Purchases = 0x05,

		/// <summary>
		/// Use this sub type for inventory transaction journal
		/// </summary>
		Inventory = 0x06,

		/// <summary>
		/// Use this sub type for transaction journal that has all sub types included (including sale bucket in a bank journal)
		/// </summary>
		All = 0x07
		}
}
