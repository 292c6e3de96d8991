namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// A contract for a mutable decimal amount .
    /// </summary>
    public interface IUIMutableAmount : IUIAmount
    {
        /// <summary>
        /// Hides the read-only base Value so amounts can be edited in place.
        /// </summary>
        new decimal Value { get; set; }
    }
}
