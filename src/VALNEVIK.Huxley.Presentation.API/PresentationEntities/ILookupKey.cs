/*
 * Declares a public interface with no members, usable as a marker.
 */
namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities
{
    public interface ILookupKey
    {
    }
}
