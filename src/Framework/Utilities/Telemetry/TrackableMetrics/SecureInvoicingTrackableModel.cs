using JetBrains.Annotations;
using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A lightweight class to carry parameters for composing telemetry properties and metrics.
    /// </summary>
    public class SecureInvoicingTrackableModel
    {
        public Guid? InvoiceId { get; set; }

        /// <summary>
        /// Nullable here, unlike on EmailInvoiceTrackableModel, so an event may leave the email
        /// method unset.
        /// </summary>
        public EmailMethods? EmailMethod { get; set; }

        public ActionStatus? ActionStatus { get; set; }

        /// <summary>
        /// Null when no grace period applies to the event.
        /// </summary>
        public DateTime? GracePeriodEndDate { get; set; }

        [CanBeNull]
        public string FeatureReference { get; set; }

        [CanBeNull]
        public string FeatureId { get; set; }
    }
}
