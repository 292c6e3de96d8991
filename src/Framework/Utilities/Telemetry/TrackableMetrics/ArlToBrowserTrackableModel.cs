using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A class for constructing parameters for Arl to browser tracking when tracking properties.
    /// </summary>
    public class ArlToBrowserTrackableModel
    {
        public Guid? CompanyDataFileId { get; set; }

        public Guid? UserId { get; set; }

        public string CurrentScreen { get; set; }

        public string CurrentWindow { get; set; }

        /// <summary>
        /// May be null or empty; consumers should not assume any roles are present.
        /// </summary>
        public IEnumerable<string> UserRoles { get; set; }
    }
}
