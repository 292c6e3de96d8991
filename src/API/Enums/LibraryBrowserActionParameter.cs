/*
 * Browser action: SelectLocation by default, otherwise SelectFile.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum LibraryBrowserActionParameter
    {
        SelectLocation = 0,
        SelectFile = 1
    }
}
