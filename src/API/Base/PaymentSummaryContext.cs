namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Help contexts of the payment summary assistant, in the order of its steps.
    /// </summary>
    public enum PaymentSummaryContext
    {
        PaymentSummaryProcess,
        UpdateFinalisedPaymentSummary
    }
}
