/*
 * Slip directions numbered 1 to 3; the default value 0 has no member.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ActivitySlipTypes
    {
        UpToNext = 1,
        DownToPrevious = 2,
        ToNearest = 3
    }
}
