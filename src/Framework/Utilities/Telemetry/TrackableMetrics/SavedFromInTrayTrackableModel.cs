/*
 * Holds telemetry values for a document saved from the in tray as a bill or a spend money
 * transaction. These are its identifiers, channel, supplier details, dates and tax amounts.
 */
using Newtonsoft.Json;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A class for constructing parameters for SavedFromInTray modal when tracking properties and metrics.
    /// </summary>
    public class SavedFromInTrayTrackableModel
    {
        public string DocumentId { get; set; }

        public string BusinessEventUid { get; set; }

        public string InTrayChannel { get; set; }

        public TransactionType TxnType { get; set; }

        public string BusinessNumber { get; set; }

        public string SupplierInvoiceNumber { get; set; }

        /// <summary>
        /// Both dates are plain strings, so no date format is applied or checked here.
        /// </summary>
        public string InvoiceDate { get; set; }

        public string InvoiceDueDate { get; set; }

        /// <summary>
        /// The three tax amounts are nullable and independent. Nothing here checks that exclusive
        /// plus tax equals inclusive.
        /// </summary>
        public decimal? TaxExclusiveAmount { get; set; }

        public decimal? TaxInclusiveAmount { get; set; }

        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// Nested enum, so other code names it as SavedFromInTrayTrackableModel.TransactionType.
        /// </summary>
        public enum TransactionType
        {
            Bill,
            SpendMoney
        }
    }
}
