/*
 * Carries payment telemetry values: a transaction's integer and Guid identifiers, its amount, and
 * a list of linked transactions with their applied and discount amounts.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// One linked transaction. Every field is nullable, so any amount may be absent.
    /// </summary>
    public class InvoicePaymentLineItem
    {
        public int? TransactionId { get; set; }

        public Guid? TransactionUid { get; set; }

        public decimal? AppliedAmount { get; set; }

        public decimal? DiscountAmount { get; set; }
    }

    /// <summary>
    /// A lightweight class to carry parameters for composing telemetry properties and metrics.
    /// </summary>
    public class InvoicePaymentTrackableModel
    {
        public int? TransactionId { get; set; }

        public Guid? TransactionUid { get; set; }

        public decimal? Amount { get; set; }

        /// <summary>
        /// CanBeNull marks that this list may be null, so readers must check it before iterating.
        /// </summary>
        [CanBeNull]
        public IList<InvoicePaymentLineItem> LinkedTransactions { get; set; }

        [CanBeNull]
        public string FeatureReference { get; set; }

        [CanBeNull]
        public string FeatureId { get; set; }
    }
}
