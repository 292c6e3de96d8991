namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Wraps the current process lookup so telemetry code can be tested without a real process.
    /// </summary>
    public interface IProcessWrapper
    {
        /// <summary>
        /// Gets the name of the current process.
        /// </summary>
        /// <returns></returns>
        string GetCurrentProcessName();
    }
}
