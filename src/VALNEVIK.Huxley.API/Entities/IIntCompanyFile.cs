/*
 * Declares a public interface with no members, usable as a marker.
 */
namespace VALNEVIK.Huxley.API.Entities
{
    public interface IIntCompanyFile
    {
    }
}
