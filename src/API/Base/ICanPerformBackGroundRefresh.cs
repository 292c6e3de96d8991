namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Interface which gets called if implemented for every control in the form's _bindingManager.
    /// Is intended to be a non-blocking operation and a worker thread is there to do the refresh.
    /// </summary>
    public interface ICanPerformBackGroundRefresh
    {
        /// <summary>
        /// Checked first; refresh runs only when this returns true.
        /// </summary>
        bool IsBackGroundRefreshAvailable();
        void PerformBackGroundRefresh();
    }
}
