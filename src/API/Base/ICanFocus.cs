namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Column-aware focus check for grid-style controls.
    /// </summary>
    public interface ICanFocus
    {
        /// <summary>
        /// This interface indicates if it is possible to focus the controller
        /// </summary>
        bool CanFocus(string gridColumnFieldName);
    }
}
