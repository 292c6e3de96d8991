namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Action the user took on a report.
    /// </summary>
    public enum ReportInvokeAction
    {
        /// <summary>
        /// Explicit numbers keep each action's code stable. Append new actions instead of
        /// renumbering.
        /// </summary>
        DisplayReport = 0,
        /// <summary>
        /// Shows the audit view of a report rather than the report itself.
        /// </summary>
        DisplayAudit = 1,
        /// <summary>
        /// Regenerates a report that is already on screen.
        /// </summary>
        RefreshReport = 2,
        /// <summary>
        /// Sends the report to the printer.
        /// </summary>
        PrintReport = 3
    }
}
