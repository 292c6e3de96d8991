namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Produces an amount for a new value while keeping the source amount's currency settings.
    /// </summary>
    public interface IUIAmountProjector
    {
        /// <param name="newValue">The current value.</param>
        /// <returns>A new amount, dependent on the current value.</returns>
        IUIAmount GetProjectedAmount(decimal newValue);
    }
}
