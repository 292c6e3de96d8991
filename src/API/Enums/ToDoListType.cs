namespace VALNEVIK.Huxley.UI.API.Enums
{
	/// <summary>
	/// Counting starts at zero and later members follow on, so inserting a member shifts the
	/// numbers of every member after it.
	/// </summary>
	public enum ToDoListType
		{
		/// <summary>
		/// Accounts receivable due or overdue
		/// </summary>
		AccountsReceivable = 0,
		/// <summary>
		/// Accounts payable due or overdue
		/// </summary>
		AccountsPayable,
		/// <summary>
		/// Recurring transactions pending
		/// </summary>
		RecurringTransactions,
		/// <summary>
		/// Recurring sales pending
		/// </summary>
		RecurringSales,
		/// <summary>
		/// Recurring purchases pending
		/// </summary>
		RecurringPurchases,
		/// <summary>
		/// Expiring discounts
		/// </summary>
		ExpiringDiscounts,
		/// <summary>
		/// Sale orders to fill
		/// </summary>
		SaleOrders,
		/// <summary>
		/// Purchase orders to fill
		/// </summary>
		PurchaseOrders,
		/// <summary>
		/// Items in stock alert
		/// </summary>
		StockAlert,
		/// <summary>
		/// Contact care alert
		/// </summary>
		ContactAlert
		}
}
