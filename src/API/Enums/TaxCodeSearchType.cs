namespace VALNEVIK.Huxley.UI.API.Enums
{
    /// <summary>
    /// AllTaxCodes, first and so zero, is the default and applies no filter.
    /// </summary>
    public enum TaxCodeSearchType
        {
        /// <summary>
        /// All tax codes
        /// </summary>
        AllTaxCodes,

        /// <summary>
        /// Spend Money only
        /// </summary>
        SpendMoney,

        /// <summary>
        /// Receive Money only
        /// </summary>
        ReceiveMoney
    }
}
