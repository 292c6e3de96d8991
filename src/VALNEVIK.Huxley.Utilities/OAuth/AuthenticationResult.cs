/*
 * Declares a public class with no members beyond those of object.
 */
namespace VALNEVIK.Huxley.Utilities.OAuth
{
    public class AuthenticationResult
    {
    }
}
