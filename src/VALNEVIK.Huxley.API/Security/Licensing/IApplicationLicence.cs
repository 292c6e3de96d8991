/*
 * Declares a public interface with no members, usable as a marker.
 */
namespace VALNEVIK.Huxley.API.Security.Licensing
{
    public interface IApplicationLicence
    {
    }
}
