/*
 * Declares a public enum that has no named members at all.
 */
namespace VALNEVIK.Huxley.Utilities.OAuth
{
    public enum OAuthResource
    {
    }
}
