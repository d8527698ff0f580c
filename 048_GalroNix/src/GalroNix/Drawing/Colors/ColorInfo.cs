using System;
using System.Drawing;

namespace GalroNix.Drawing.Colors
{
    /// <summary>
    /// A colour kept as separate ARGB channels, so offsets can be added to it channel by channel.
    /// </summary>
    public class ColorInfo
    {
        public int A = 255;
        public int R;
        public int G;
        public int B;

        public ColorInfo()
        {
        }

        public ColorInfo(Color color)
        {
            A = color.A;
            R = color.R;
            G = color.G;
            B = color.B;
        }

        public Color ToColor()
        {
            return Color.FromArgb(Clamp(A), Clamp(R), Clamp(G), Clamp(B));
        }

        /// <summary>
        /// The colour with each channel raised by the given amount, kept within 0..255.
        /// </summary>
        public static Color Add(ColorInfo colorInfo, int a, int r, int g, int b)
        {
            return Color.FromArgb(Clamp(colorInfo.A + a), Clamp(colorInfo.R + r), Clamp(colorInfo.G + g), Clamp(colorInfo.B + b));
        }

        static int Clamp(int value)
        {
            return Math.Max(0, Math.Min(255, value));
        }
    }
}
