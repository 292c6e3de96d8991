namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// Tracking Model for Print and Save Sales
    /// </summary>
    public enum EventType
    {
        /// <summary>
        /// One sale printed from its own screen.
        /// </summary>
        Print,
        /// <summary>
        /// Several sales printed together.
        /// </summary>
        BatchPrint,
        /// <summary>
        /// Records the print-ready event type.
        /// </summary>
        PrintReady,
        /// <summary>
        /// The sale was saved rather than printed.
        /// </summary>
        Save
    }
}
