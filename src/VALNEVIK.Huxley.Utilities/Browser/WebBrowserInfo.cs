namespace VALNEVIK.Huxley.Utilities.Browser
{
    public class WebBrowserInfo
    {
        public WebBrowserInfo(BrowserApplication browserApplication, string version)
        {
            BrowserApplication = browserApplication;
            Version = version;
        }

        public BrowserApplication BrowserApplication { get; }

        /// <summary>
        /// Empty when the browser's version is not known.
        /// </summary>
        public string Version { get; }
    }
}
