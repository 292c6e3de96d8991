/*
 * Alert timing choices numbered 0 to 2, with Never as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum AlertOptions
    {
        Never = 0,
        Onitsduedate = 1,
        Thisnumberofdaysinadvance = 2
    }
}
