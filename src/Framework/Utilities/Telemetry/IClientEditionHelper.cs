namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Helper to get client edition
    /// </summary>
    public interface IClientEditionHelper
    {
        /// <summary>
        /// Gets the client edition.
        /// </summary>
        /// <returns></returns>
        string GetClientEdition();
    }
}
