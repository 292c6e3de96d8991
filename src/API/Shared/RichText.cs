/*
 * Holds text with an optional font, font style and colour, and resolves them against defaults the
 * caller passes in. An explicitly set Font takes precedence over a stored style, both when
 * FontStyle is read and in GetFont.
 */
using System.Drawing;

namespace VALNEVIK.Huxley.UI.API.Shared
{
    public class RichText : IRichText
    {
        private FontStyle? _fontStyle;

        public Font Font { get; set; }

        /// <summary>
        /// With a Font set, the getter reports Font.Style and ignores the stored style; the setter
        /// always stores the value and, when both a Font and a value exist, replaces Font with a
        /// copy in that style.
        /// </summary>
        public FontStyle? FontStyle
        {
            get
            {
                if (Font != null)
                {
                    return Font.Style;
                }
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                if (Font != null && value.HasValue)
                {
                    Font = new Font(Font, value.Value);
                }
            }
        }

        public Color? TextColor { get; set; }
        public string Text { get; set; }

        public RichText(string text)
        {
            Text = text;
        }

        public RichText(string text, FontStyle style) : this(text)
        {
            FontStyle = style;
        }

        public RichText(string text, Font font) : this(text)
        {
            Font = font;
        }

        public RichText(string text, Color textColor) : this(text)
        {
            TextColor = textColor;
        }

        public RichText(string text, Color textColor, Font font) : this(text, textColor)
        {
            Font = font;
        }

        /// <summary>
        /// Chains through the style constructor before any Font exists, so the style is only stored
        /// until GetFont applies it to the default font.
        /// </summary>
        public RichText(string text, Color textColor, FontStyle fontStyle) : this(text, fontStyle)
        {
            TextColor = textColor;
        }

        public Font GetFont(Font defaultFont)
        {
            if (Font != null)
            {
                return Font;
            }
            
            if (FontStyle != null)
            {
                return new Font(defaultFont, FontStyle.Value);
            }

            return defaultFont;
        }

        public Color GetForeColor(Color defaultColor)
        {
            return TextColor ?? defaultColor;
        }
    }
}
