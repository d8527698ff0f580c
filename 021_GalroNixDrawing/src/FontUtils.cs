using System.Drawing;

namespace GalroNix.Drawing
{
    public static class FontUtils
    {
        /// <summary>
        /// The same font at another size in points.
        /// </summary>
        public static Font CreateFont(Font font, float size)
        {
            return new Font(font.FontFamily, size, font.Style);
        }

        /// <summary>
        /// The same font with its height given in pixels.
        /// </summary>
        public static Font CreateFontPixelSize(Font font, float pixelSize)
        {
            return new Font(font.FontFamily, pixelSize, font.Style, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// The largest size between minSize and maxSize at which text fits into area; minSize when
        /// none does.
        /// </summary>
        public static Font AppropriateFont(Graphics g, float minSize, float maxSize, Size area, string text, Font font)
        {
            for (float size = maxSize; size > minSize; size--)
            {
                using (Font candidate = new Font(font.FontFamily, size, font.Style))
                {
                    SizeF measured = g.MeasureString(text, candidate, area.Width);
                    if (measured.Width <= area.Width && measured.Height <= area.Height)
                        return new Font(font.FontFamily, size, font.Style);
                }
            }
            return new Font(font.FontFamily, minSize, font.Style);
        }
    }
}
