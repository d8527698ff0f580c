using System.Drawing;
using System.Runtime.InteropServices;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// One 32-bit pixel in blue, green, red, alpha byte order: the memory layout of a 32 bpp ARGB
    /// bitmap, so a surface's rows can be read as arrays of this type. Alpha is not premultiplied.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct ColorBgra
    {
        [FieldOffset(0)]
        public byte B;

        [FieldOffset(1)]
        public byte G;

        [FieldOffset(2)]
        public byte R;

        [FieldOffset(3)]
        public byte A;

        /// <summary>
        /// All four channels as one value, blue in the lowest byte.
        /// </summary>
        [FieldOffset(0)]
        public uint Bgra;

        /// <summary>
        /// Transparent black: every channel zero.
        /// </summary>
        public static readonly ColorBgra Empty = new ColorBgra();

        public static ColorBgra FromBgra(byte b, byte g, byte r, byte a)
        {
            ColorBgra color = new ColorBgra();
            color.B = b;
            color.G = g;
            color.R = r;
            color.A = a;
            return color;
        }

        public static ColorBgra FromColor(Color color)
        {
            return FromBgra(color.B, color.G, color.R, color.A);
        }

        public Color ToColor()
        {
            return Color.FromArgb(A, R, G, B);
        }

        public override string ToString()
        {
            return string.Format("B: {0}, G: {1}, R: {2}, A: {3}", B, G, R, A);
        }
    }
}
