/*
 * Company file locations numbered 0 to 5, with None as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CompanyFileType
    {
        None = 0,
        Local = 1,
        LocalLibrary = 2,
        Network = 3,
        Online = 4,
        Offline = 5
    }
}
