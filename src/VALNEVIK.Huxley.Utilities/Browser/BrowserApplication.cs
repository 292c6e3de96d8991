/*
 * Lists the browsers the default-browser lookup can report, with Unknown as fallback.
 */
namespace VALNEVIK.Huxley.Utilities.Browser
{
    public enum BrowserApplication
    {
        Unknown,
        InternetExplorer,
        Edge,
        Chrome,
        Firefox
    }
}
