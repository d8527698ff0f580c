/*
 * Maps a colour depth in bits per pixel to a GDI+ PixelFormat: 8 and 16 give Format16bppRgb565, 24
 * gives Format24bppRgb, and 32 or any other value gives Format32bppArgb.
 */
using System.Drawing.Imaging;

namespace GalroNix.Drawing.Imaging
{
    public static class PixelFormatUtils
    {
        public static PixelFormat GetPixelFromByColorDepth(int colourDepth)
        {

            PixelFormat pixelFormat;

            switch (colourDepth)
            {
                // Depth 8 has no case of its own and falls through to the 16-bit RGB565 format.
                case 8:
                case 16:
                    pixelFormat = PixelFormat.Format16bppRgb565;
                    break;

                case 24:
                    pixelFormat = PixelFormat.Format24bppRgb;
                    break;

                case 32:
                    pixelFormat = PixelFormat.Format32bppArgb;
                    break;

                // Unlisted depths, including zero and negative values, get the same 32-bit ARGB
                // format as 32.
                default:
                    pixelFormat = PixelFormat.Format32bppArgb;
                    break;
            }

            return pixelFormat;
        }
    }
}
