/*
 * Declares the lookup of the default web browser and its version.
 */
namespace VALNEVIK.Huxley.Utilities.Browser
{
    public interface IBrowserUtility
    {
        WebBrowserInfo GetDefaultWebBrowser();
    }
}
