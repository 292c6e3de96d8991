namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Forces a control to be disabled no matter what.
    /// </summary>
    public interface ICanForceDisabled
    {
        /// <summary>
        /// When true the control stays disabled whatever its normal enabled rules say.
        /// </summary>
        bool ForceDisabled { get; set; }
    }
}
