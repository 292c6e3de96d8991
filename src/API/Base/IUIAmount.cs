using System;
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// An interface to define the public behaviour of a UI amount.
    /// </summary>
    public interface IUIAmount : IFormattable, IComparable
    {
        /// <summary>
        /// Gets a formatter for purposes native to a locale.
        /// </summary>
        ICurrencyFormat LocalCurrencyFormat { get; }

        /// <summary>
        /// Gets the currency associated with the amount.
        /// </summary>
        IUICurrency ForeignCurrency { get; }

        /// <summary>
        /// Gets the prevailing exchange rate of the amount.
        /// </summary>
        decimal? CurrencyExchangeRate { get; }

        /// <summary>
        /// Gets the amount.
        /// </summary>
        decimal Value { get; }

        /// <summary>
        /// Gets the amount, having been converted (or not) to the relevant currency.
        /// </summary>
        decimal ValueInLocalCurrency { get; }

        /// <summary>
        /// Gets the amount converted into the foreign currency.
        /// </summary>
        decimal? ValueInForeignCurrency { get; }

        /// <summary>
        /// Gets a value indicating whether the amount is currently denominated relative
        /// to a currency that not native to the locale.
        /// </summary>
        bool IsValueForeign { get; }

        /// <summary>
        /// Gets a string representation of the amount.
        /// </summary>
        /// <returns>The currency formatted string.</returns>
        string ToString();
    }
}
