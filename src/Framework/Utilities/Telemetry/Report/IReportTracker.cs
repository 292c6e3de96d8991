namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.Report
{
    /// <summary>
    /// The report tracker contract.
    /// </summary>
    public interface IReportTracker
    {
        /// <summary>
        /// Tracks the report start.
        /// </summary>
        /// <param name="reportName">The report name.</param>
        /// <param name="isCustom">The custom report or not.</param>
        void TrackReportStart(string reportName, bool isCustom);

        /// <summary>
        /// Tracks the report end.
        /// </summary>
        /// <param name="reportName">The report name.</param>
        /// <param name="isCustom">The custom report or not.</param>
        /// <param name="totalPageCount">The total page count.</param>
        void TrackReportEnd(string reportName, bool isCustom, int totalPageCount);
    }
}
