/*
 * Declares a public enum that has no named members at all.
 */
namespace VALNEVIK.Huxley.API.Core.Validation
{
    public enum ValidationCodes
    {
    }
}
