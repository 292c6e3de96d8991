namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Where multicurrency was enabled from.
    /// </summary>
    public enum MulticurrencyEnableMode
    {
        /// <summary>
        /// Explicit values keep each member's number fixed. Add new modes at the end rather than
        /// renumbering.
        /// </summary>
        PreferenceWindow = 0,
        /// <summary>
        /// Multicurrency was enabled while migrating a local company file.
        /// </summary>
        MigrationLocal = 1,
        /// <summary>
        /// Multicurrency was enabled while migrating an online company file.
        /// </summary>
        MigrationOnline = 2
    }
}
