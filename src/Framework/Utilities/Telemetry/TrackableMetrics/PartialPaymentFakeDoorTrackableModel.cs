namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics
{
    /// <summary>
    /// A class for constructing parameters for Partial Payment Fake Door when tracking properties and metrics.
    /// </summary>
    public class PartialPaymentFakeDoorTrackableModel
    {
        /// <summary>
        /// Carries the partial payment choice and free-text comments; the option index is null when
        /// none was picked.
        /// </summary>
        public bool MerchantHasOp { get; set; }

        public int? PartPaymentOptionIndex { get; set; }

        public string PartPaymentOptionContent { get; set; }

        public string CommentsText { get; set; }
    }
}
