/*
 * Palette choices numbered 0 to 14, with None as the default 0; blue, yellow, pink and green each
 * come as dark, medium and light, in that order.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ColourPaletteList
    {
        None = 0,
        White = 1,
        DarkBlue = 2,
        MediumBlue = 3,
        LightBlue = 4,
        DarkYellow = 5,
        MediumYellow = 6,
        LightYellow = 7,
        DarkPink = 8,
        MediumPink = 9,
        LightPink = 10,
        DarkGreen = 11,
        MediumGreen = 12,
        LightGreen = 13,
        Salmon = 14
    }
}
