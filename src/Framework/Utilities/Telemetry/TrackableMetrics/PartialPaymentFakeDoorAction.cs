namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// User actions related to part payment fake door
    /// </summary>
    public enum PartialPaymentFakeDoorAction
    {
        /// <summary>
        /// Sales screen is switched to the function tab.
        /// As part payment related default values are loaded. 
        /// This is the earliest time that we can track this User would know part payment was available.
        /// </summary>
        ViewFakeDoorLink,
        /// <summary>
        /// Fake Door toggle modal is opened
        /// </summary>
        ClickFakeDoorLink,
        /// <summary>
        /// User clicked on button 'Count Me In on Register Interest Modal'
        /// </summary>
        ClickRegisterInterestButton,
        /// <summary>
        /// User clicked on button 'Not For Me on Register Interest Modal'
        /// </summary>
        ClickNotForMeButton,
        /// <summary>
        /// User clicked on Close Button on Register Interest Modal
        /// </summary>
        ClickOnDismiss
    }
}
