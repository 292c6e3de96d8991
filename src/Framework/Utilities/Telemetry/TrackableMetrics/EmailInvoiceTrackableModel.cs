using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A class for constructing parameters when tracking email invoice to customer properties and metrics.
    /// </summary>
    public class EmailInvoiceTrackableModel
    {
        public Guid? CompanyDataFileId { get; set; }

        public Guid? InvoiceId { get; set; }

        /// <summary>
        /// Not nullable, so an unset value sends the enum's default member rather than nothing.
        /// </summary>
        public EmailMethods EmailMethod { get; set; }

        public ActionStatus? ActionStatus { get; set; }

        /// <summary>
        /// Defaults to false when the caller does not set it.
        /// </summary>
        public bool IsSmsNotificationChecked { get; set; }
    }
}
