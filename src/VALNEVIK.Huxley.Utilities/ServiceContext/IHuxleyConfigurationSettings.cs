/*
 * Declares a public interface with no members, usable as a marker.
 */
namespace VALNEVIK.Huxley.Utilities.ServiceContext
{
    public interface IHuxleyConfigurationSettings
    {
    }
}
