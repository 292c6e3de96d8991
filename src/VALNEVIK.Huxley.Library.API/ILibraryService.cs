/*
 * Declares a public interface with no members, usable as a marker.
 */
namespace VALNEVIK.Huxley.Library.API
{
    public interface ILibraryService
    {
    }
}
