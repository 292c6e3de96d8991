namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Controller Event Contract.
    /// This controller inherits from a Transaction Controller.
    /// </summary>
    public interface IControllerEvent : IControllerRootEntity
    {
        /// <summary>
        /// Gets a read only flag dependent on the ReversalEvent Property on the underlying transaction service.
        /// </summary>
        bool InReversalMode { get; }
    }
}
