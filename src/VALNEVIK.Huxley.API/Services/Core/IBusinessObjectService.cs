/*
 * Declares a generic interface over T that has no members.
 */
namespace VALNEVIK.Huxley.API.Services.Core
{
    public interface IBusinessObjectService<T>
    {
    }
}
