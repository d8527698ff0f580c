using System;
using System.Drawing;
using System.Globalization;

namespace GalroNix.Drawing.Colors
{
    /// <summary>
    /// Colour helpers: hex parsing, blending and grey conversion.
    /// </summary>
    public static class ColorUtility
    {
        /// <summary>
        /// Parses "#RRGGBB" or "#AARRGGBB" (the '#' is optional).
        /// </summary>
        public static Color FromHex(string hex)
        {
            string s = hex.TrimStart('#');
            uint value = uint.Parse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (s.Length <= 6)
                value |= 0xFF000000;
            return Color.FromArgb(unchecked((int)value));
        }

        /// <summary>
        /// Mixes two colours, alpha included: proportion 1 gives the first, 0 the second.
        /// </summary>
        public static Color Combine(Color color1, Color color2, double proportion)
        {
            return Color.FromArgb(
                Mix(color1.A, color2.A, proportion),
                Mix(color1.R, color2.R, proportion),
                Mix(color1.G, color2.G, proportion),
                Mix(color1.B, color2.B, proportion));
        }

        /// <summary>
        /// Mixes two colours, alpha included: step 1 gives the first, 0 the second.
        /// </summary>
        public static Color CombineAlpha(Color color1, Color color2, float step)
        {
            return Combine(color1, color2, step);
        }

        private static int Mix(int a, int b, double proportion)
        {
            int v = (int)Math.Round(a * proportion + b * (1 - proportion));
            return Math.Max(0, Math.Min(255, v));
        }

        /// <summary>
        /// The grey of the same brightness (ITU-R 601 luma), alpha kept.
        /// </summary>
        public static Color ToGray(Color color)
        {
            int gray = (int)Math.Round(color.R * 0.299 + color.G * 0.587 + color.B * 0.114);
            return Color.FromArgb(color.A, gray, gray, gray);
        }

        /// <summary>
        /// Equal by value (ARGB), whether the colours are named or not.
        /// </summary>
        public static bool IsEqual(Color color1, Color color2)
        {
            return color1.ToArgb() == color2.ToArgb();
        }
    }
}
