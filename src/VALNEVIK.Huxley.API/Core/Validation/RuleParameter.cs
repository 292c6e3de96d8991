/*
 * Declares a public class with no members beyond those of object.
 */
namespace VALNEVIK.Huxley.API.Core.Validation
{
    public class RuleParameter
    {
    }
}
