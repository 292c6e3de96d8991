/*
 * Each value's tens digit is the BusinessInsightsGroups value of its prefix, and the units digit
 * counts up from 1 within that group. For example, Profit_ProfitMargin is 32: the tens digit 3 is
 * Profit, and it is the second Profit entry. No member is 0 or below 11, so the default value has
 * no name.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum BusinessInsightsType
    {
        Summary_MonthlySales = 11,
        Summary_PendingSales = 12,
        Summary_CurrentMonthProfit = 13,
        Summary_CustomersOwing = 14,
        Summary_SuppliersOwed = 15,
        Summary_CashPositionEstimate = 16,
        Summary_BankAccAndCC = 17,
        Sales_SalesItemValue = 21,
        Sales_ActualVsBudget = 22,
        Sales_SalesActivities = 23,
        Sales_SalesForecast = 24,
        Profit_IncomeExpense = 31,
        Profit_ProfitMargin = 32,
        Profit_CumulativeIncomeExpenseProfit = 33,
        Profit_Top10Spending = 34,
        Supplier_SuppliersOwed = 41,
        Supplier_AgedPayables = 42,
        Supplier_TopSuppliers = 43,
        Supplier_SupplierPurchaseHistory = 44,
        Customer_CustomersOwing = 51,
        Customer_AgedReceivables = 52,
        Customer_TopCustomers = 53,
        Customer_CustomerSaleHistory = 54,
        Cash_PositionEstimateDetail = 61,
        Account_Details_BankAccAndCC = 71,
        Account_Details_TotalAssets = 72,
        Account_Details_TotalLiabilities = 73
    }
}
