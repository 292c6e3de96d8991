namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Forces a control to be hidden no matter what. 
    /// </summary>
    public interface ICanForceHidden
    {
        /// <summary>
        /// When true the control stays hidden whatever its normal visibility rules say.
        /// </summary>
        bool ForceHidden { get; set; }
    }
}
