/*
 * Maps a pair of horizontal and vertical flip flags to a GDI+ RotateFlipType and applies it to an
 * image in place. Flip gets the value from CreateRotateFlipType and passes it to Image.RotateFlip.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace GalroNix.Drawing
{
    public static class ImageExtensions
    {

        public static void Flip(this Image image, bool isFlipX, bool isFlipY)
        {
            RotateFlipType type = CreateRotateFlipType(isFlipX, isFlipY);
            image.RotateFlip(type);
        }

        public static RotateFlipType CreateRotateFlipType(bool isFlipX, bool isFlipY)
        {
            RotateFlipType type = RotateFlipType.RotateNoneFlipNone;
            if (isFlipY && isFlipX)
            {
                type = RotateFlipType.Rotate180FlipNone;
            }
            else if (isFlipX)
            {
                type = RotateFlipType.RotateNoneFlipX;
            }
            else if (isFlipY)
            {
                // Rotate180FlipX gives the same result as RotateNoneFlipY, which is a vertical
                // mirror.
                type = RotateFlipType.Rotate180FlipX;
            }
            return type;

        }
    }
}
