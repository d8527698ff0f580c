using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ImageFrameTools
{
    public static class ImageFrameHelper
    {
        public static int GetFrameCount(string path)
        {
            try
            {
                using (Image image = Image.FromFile(path))
                {
                    return image.GetFrameCount(FrameDimension.Page);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing or unreadable file, gives -1 instead of throwing.
                return -1;
            }
        }

        public static Image GetFrame(Image image, int frameIndex)
        {
            // This uses the first dimension, which is not necessarily Page.
            var dimensionId = image.FrameDimensionsList[0];

            var dimension = new FrameDimension(dimensionId);

            image.SelectActiveFrame(dimension, frameIndex);

            // The stream is deliberately left open because GDI+ needs it for the lifetime of the
            // returned image.
            // Copied as PNG: libgdiplus aborts when it writes one frame of a TIFF as a TIFF.
            var stream = new MemoryStream();
            image.Save(stream, ImageFormat.Png);
            return Image.FromStream(stream);
        }

        public static Image GetFrameFromFile(string path, int frameIndex)
        {
            using (Image image = Image.FromFile(path))
            {
                return GetFrame(image, frameIndex);
            }
        }
    }
}
