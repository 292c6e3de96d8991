/*
 * Describes a currency as the UI sees it: an integer Id, its format, a settable exchange rate, and
 * a set of nullable integer account settings covering receivables, customer receipts, freight,
 * deposits, discounts, late charges, payables, bill payments and item receipts.
 */
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// An interface to define the public behaviour of a UI Currency.
    /// </summary>
    public interface IUICurrency
    {
        int Id { get; }

        /// <summary>
        /// Gets the currency format.
        /// </summary>
        ICurrencyFormat CurrencyFormat { get; }

        /// <summary>
        /// ExchangeRate is a plain decimal, while each account setting below is an int? and so may
        /// be left without a value.
        /// </summary>
        decimal ExchangeRate { get; set; }
        int? AssetAccountForTrackingReceivables { get; set; }
        int? BankAccountForCustomerReceipts { get; set; }
        int? IncomeAccountForChargingFreight { get; set; }
        int? LiabilityAccountForTakingDeposits { get; set; }
        int? ExpenseAccountForGivingDiscounts { get; set; }
        int? IncomeAccountForTakingLateCharges { get; set; }
        int? LiabilityAccountForTrackingPayables { get; set; }
        int? BankAccountForPayingBills { get; set; }
        int? LiabilityAccountForItemReceipts { get; set; }
        int? ExpenseAccountForPayingFreight { get; set; }
        int? AssetAccountForGivingDeposits { get; set; }
        int? ExpenseAccountForTakingDiscounts { get; set; }
        int? ExpenseAccountForPayingLateCharges { get; set; }
    }
}
