namespace VALNEVIK.Huxley.UI.Framework.Utilities
{
    /// <summary>
    /// Opens help content in a browser. Callers hand over a ready-made URI string; this contract
    /// does no checking of its own.
    /// </summary>
    public interface INanorepLauncher
    {
        /// <summary>
        /// Launches the specified URI in the default browser.
        /// </summary>
        /// <param name="uri">The URI.</param>
        void Launch(string uri);
    }
}
