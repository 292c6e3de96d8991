namespace VALNEVIK.Huxley.UI.API.Enums
{
    /// <summary>
    /// Card detail type - used for card detail tab headings
    /// </summary>
    public enum CardDetailType
    {
        /// <summary>
        /// Card profile type.
        /// </summary>
        Profile,

        /// <summary>
        /// Card detail type 1
        /// </summary>
        Details,

        /// <summary>
        /// Card selling details type.
        /// </summary>
        SellingDetails,

        /// <summary>
        /// Card buying details type
        /// </summary>
        BuyingDetails,

        /// <summary>
        /// Employee payroll details type
        /// </summary>
        PayrollDetails,

        /// <summary>
        /// Employee payment details type
        /// </summary>
        PaymentDetails,

        /// <summary>
        /// Communications details type
        /// </summary>
        ContactLog,

        /// <summary>
        /// Recent jobs that are linked to card
        /// </summary>
        Job,

        /// <summary>
        /// Card detail type 2
        /// </summary>
        History,
    }
}
