namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Outcome of the upgrade assistant.
    /// </summary>
    public enum UpgradeAssistantStatus
    {
        /// <summary>
        /// Explicit numbers keep the outcome codes stable across releases.
        /// </summary>
        Successful = 0,
        /// <summary>
        /// Any outcome other than success is reported with this value.
        /// </summary>
        Failed = 1
    }
}
