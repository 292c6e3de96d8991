/*
 * Declares an enum with a single member, UserPreference, at zero.
 */
namespace VALNEVIK.Huxley.API.Enums
{
    public enum SetType
    {
        UserPreference
    }
}
