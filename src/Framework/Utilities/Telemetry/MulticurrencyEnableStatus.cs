namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Outcome of enabling multicurrency.
    /// </summary>
    public enum MulticurrencyEnableStatus
    {
        /// <summary>
        /// Explicit numbers keep the outcome codes stable if members are reordered.
        /// </summary>
        Enabled = 0,
        /// <summary>
        /// The user backed out before multicurrency was switched on.
        /// </summary>
        Cancelled = 1
    }
}
