using VALNEVIK.Huxley.UI.API.Enums;
using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A class for constructing parameters when tracking Print/Save sales properties and metrics.
    /// </summary>
    public class PrintOrSaveSalesTrackableModel
    {
        public Guid? CompanyDataFileId { get; set; }

        /// <summary>
        /// Not nullable, so an unset invoice id is sent as 0.
        /// </summary>
        public int InvoiceId { get; set; }

        public Guid? InvoiceGuid { get; set; }

        /// <summary>
        /// The event type and sale type are required value types, so unset ones send their enum
        /// defaults.
        /// </summary>
        public EventType EventType { get; set; }

        public EnterSalesFormType SaleType { get; set; }
    }
}
