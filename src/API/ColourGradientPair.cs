/*
 * Maps ColourPaletteList values to colours. AsColorGradient gives a top and bottom pair for the
 * four medium shades, and AsColor gives one flat colour per listed entry. They differ on unhandled
 * values: AsColorGradient returns null for None and throws for anything without a case, while
 * AsColor returns an empty Color.
 */
using System;
using System.Drawing;

namespace VALNEVIK.Huxley.UI.API
{
    using VALNEVIK.Huxley.UI.API.Enums;

    /// <summary>
    /// Two colours named for the top and bottom of a gradient, set once in the constructor.
    /// </summary>
    public class ColourGradientPair
    {
        public ColourGradientPair(Color top, Color bottom)
        {
            Top = top;
            Bottom = bottom;
        }

        public Color Top { get; private set; }

        public Color Bottom { get; private set; }
    }

    public static class ColourPaletteListExt
    {
        public static ColourGradientPair AsColorGradient(this ColourPaletteList _this)
        {
            switch (_this)
            {
                case ColourPaletteList.None:
                    // None yields no gradient, so callers must handle a null result.
                    return null;
                case ColourPaletteList.MediumBlue:
                    return new ColourGradientPair(Color.FromArgb(237, 247, 255), Color.FromArgb(184, 219, 249));
                case ColourPaletteList.MediumYellow:
                    return new ColourGradientPair(Color.FromArgb(251, 248, 195), Color.FromArgb(244, 238, 150));
                case ColourPaletteList.MediumPink:
                    // The pink gradient runs from MediumPink's flat colour at the top to
                    // DarkPink's flat colour at the bottom. The blue, yellow and green gradients
                    // do not reuse their flat colours.
                    return new ColourGradientPair(Color.FromArgb(254, 222, 225), Color.FromArgb(246, 183, 191));
                case ColourPaletteList.MediumGreen:
                    return new ColourGradientPair(Color.FromArgb(235, 245, 200), Color.FromArgb(210, 231, 140));
                default:
                    // Every other value, including White, Salmon and the dark and light shades,
                    // throws NotImplementedException here.
                    throw new NotImplementedException("Gradient for ColourPalette not implemented");
            }
        }

        public static Color AsColor(this ColourPaletteList _this)
        {
            // new Color() is Color.Empty. It is returned for None and for any value without a
            // case, so unlike AsColorGradient this method never throws.
            var retColor = new Color();

            switch (_this)
            {
                case ColourPaletteList.White:
                    retColor = Color.FromArgb(255, 255, 255);
                    break;
                case ColourPaletteList.DarkBlue:
                    retColor = Color.FromArgb(220, 230, 245);
                    break;
                case ColourPaletteList.MediumBlue:
                    retColor = Color.FromArgb(238, 245, 251);
                    break;
                case ColourPaletteList.LightBlue:
                    retColor = Color.FromArgb(233, 246, 255);
                    break;
                case ColourPaletteList.DarkYellow:
                    retColor = Color.FromArgb(240, 230, 141);
                    break;
                case ColourPaletteList.MediumYellow:
                    retColor = Color.FromArgb(255, 253, 228);
                    break;
                case ColourPaletteList.LightYellow:
                    retColor = Color.FromArgb(248, 247, 217);
                    break;
                case ColourPaletteList.DarkPink:
                    retColor = Color.FromArgb(246, 183, 191);
                    break;
                case ColourPaletteList.MediumPink:
                    retColor = Color.FromArgb(254, 222, 225);
                    break;
                case ColourPaletteList.LightPink:
                    retColor = Color.FromArgb(249, 242, 245);
                    break;
                case ColourPaletteList.DarkGreen:
                    retColor = Color.FromArgb(170, 216, 163);
                    break;
                case ColourPaletteList.MediumGreen:
                    retColor = Color.FromArgb(240, 247, 229);
                    break;
                case ColourPaletteList.LightGreen:
                    retColor = Color.FromArgb(244, 249, 227);
                    break;
                // Salmon has a flat colour but no gradient.
                case ColourPaletteList.Salmon:
                    retColor = Color.FromArgb(249, 209, 173);
                    break;
                case ColourPaletteList.None:
                    break;
            }

            return retColor;
        }
    }
}
