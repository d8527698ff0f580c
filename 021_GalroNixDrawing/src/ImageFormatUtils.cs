using System;
using System.Drawing.Imaging;
using System.IO;

namespace GalroNix.Drawing
{
    public static class ImageFormatUtils
    {
        /// <summary>
        /// The format named by the file's extension; PNG for an unknown one.
        /// </summary>
        public static ImageFormat GetImageFormatFromFileName(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                case ".jpe":
                    return ImageFormat.Jpeg;
                case ".bmp":
                case ".dib":
                    return ImageFormat.Bmp;
                case ".gif":
                    return ImageFormat.Gif;
                case ".tif":
                case ".tiff":
                    return ImageFormat.Tiff;
                case ".ico":
                    return ImageFormat.Icon;
                case ".emf":
                    return ImageFormat.Emf;
                case ".wmf":
                    return ImageFormat.Wmf;
                default:
                    return ImageFormat.Png;
            }
        }
    }
}
