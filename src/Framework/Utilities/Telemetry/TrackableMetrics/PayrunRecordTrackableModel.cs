using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A class for constructing parameters when tracking payrun record properties and metrics.
    /// </summary>
    public class PayrunRecordTrackableModel
    {
        /// <summary>
        /// Carries only the company file and user ids, with no payrun details.
        /// </summary>
        public Guid? CompanyDataFileId { get; set; }

        public Guid? UserId { get; set; }
    }
}
