/*
 * Custom field kinds numbered 1 to 4, with None as the default 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CustomField
    {
        None = 0,
        Anniversary = 1,
        Birthday = 2,
        Spouse = 3,
        Categories = 4
    }
}
