namespace VALNEVIK.Huxley.UI.API.Enums
{
    /// <summary>
    /// Zero means no parameter; the other values pick recurring use or template editing, as on the
    /// sales screens.
    /// </summary>
    public enum SpendMoneyActionParameter
    {
        Unknown       = 0x00,

        UseRecurring  = 0x01,
        EditTemplate  = 0x02
    }


    /// <summary>
    /// Same values as the spend money parameter, so both banking screens read them alike.
    /// </summary>
    public enum TransferMoneyActionParameter
    {
        Unknown       = 0x00,

        UseRecurring  = 0x01,
        EditTemplate  = 0x02
    }



    /// <summary>
    /// AllTypes, first and so zero, is the default and applies no payment filter.
    /// </summary>
    public enum SelectedPaymentType
        {
        /// <summary>
        /// All payment types
        /// </summary>
        AllTypes,

        /// <summary>
        /// Spend Money only
        /// </summary>
        SpendMoney,
        
        /// <summary>
        /// Pay Bills only
        /// </summary>
        PayBills,

        /// <summary>
        /// Pay Employees only
        /// </summary>
        PayEmployees,

        /// <summary>
        /// Pay Liabilities only
        /// </summary>
        PayLiabilities
    }

}
