/*
 * Declares a service context that exposes one read-only version string.
 */
namespace VALNEVIK.Huxley.Utilities.ServiceContext
{
    public interface IServiceContext
    {
        string HuxleyVersion { get; }
    }
}
