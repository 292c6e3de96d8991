/*
 * Shared field colours for the standard, mandatory, read-only and pre-filled states. The standard
 * pair follows the system theme; the rest are fixed RGB values.
 */
using System.Drawing;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public static class FormattingColors
    {
        public static readonly Color StandardFieldBackColor = SystemColors.Window;
        public static readonly Color StandardFieldBorderColor = SystemColors.ActiveBorder;
        public static readonly Color MandatoryFieldBackColor = Color.FromArgb(255, 242, 226);
        public static readonly Color MandatoryFieldBorderColor = Color.FromArgb(231, 118, 0);
        public static readonly Color ReadOnlyFieldBackColor = Color.FromArgb(240, 240, 240);
        public static readonly Color ReadOnlyFieldBorderColor = Color.FromArgb(169, 169, 169);
        /// <summary>
        /// The pre-filled colours pass an explicit alpha of 255, so they are just as opaque as the
        /// three-argument ones.
        /// </summary>
        public static readonly Color PreFilledFieldForeColor = Color.FromArgb(255, 52, 120, 181);
        public static readonly Color PreFilledFieldBackColor = Color.FromArgb(255, 204, 226, 248);
        public static readonly Color PreFilledFieldBorderColor = Color.FromArgb(255, 124, 175, 221);
    }
}
