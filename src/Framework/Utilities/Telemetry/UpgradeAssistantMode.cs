namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Where the upgrade assistant migrates the company file to.
    /// </summary>
    public enum UpgradeAssistantMode
    {
        /// <summary>
        /// Explicit numbers keep the target codes stable across releases.
        /// </summary>
        MigratorLocal = 0,
        /// <summary>
        /// Migrates the company file to the cloud rather than to the local machine.
        /// </summary>
        MigratorCloud = 1
    }
}
