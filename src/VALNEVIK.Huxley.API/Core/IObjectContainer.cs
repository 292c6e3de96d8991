/*
 * Declares a public interface with no members, usable as a marker.
 */
namespace VALNEVIK.Huxley.API.Core
{
    public interface IObjectContainer
    {
    }
}
