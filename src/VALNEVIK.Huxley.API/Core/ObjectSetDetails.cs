/*
 * Declares a public class with no members beyond those of object.
 */
namespace VALNEVIK.Huxley.API.Core
{
    public class ObjectSetDetails
    {
    }
}
