using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A class for constructing parameters when tracking employee card properties and metrics.
    /// </summary>
    public class EmployeeCardTrackableModel
    {
        public Guid? CompanyDataFileId { get; set; }

        public Guid? UserId { get; set; }

        public int? CardId { get; set; }

        public Guid? CardGuid { get; set; }

        /// <summary>
        /// True for creation, false for deletion; there is no third state.
        /// </summary>
        public bool IsCreation { get; set; }
    }
}
