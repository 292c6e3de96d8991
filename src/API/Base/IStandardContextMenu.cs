/*
 * Declares a public interface with no members, usable as a marker.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IStandardContextMenu
    {
    }
}
