/*
 * Helpers for multi-page TIFF files: counting pages, extracting one page as a standalone Image,
 * and recognising TIFF paths by extension.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using GalroNix.Framework.IO;

namespace GalroNix.Drawing.Imaging
{
    public static class TiffImageUtils
    {
        static string[] TiffExtensions = new string[] { ".tif", ".tiff" };

        public static int GetPageCount(string fileName)
        {
            // Any failure to open or read the file, such as a missing or non-image file, is
            // reported as -1 instead of an exception.
            try
            {
                using (Image img = Image.FromFile(fileName))
                {
                    return img.GetFrameCount(FrameDimension.Page);
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public static Image GetTiffImage(Image sourceImage, int pageNumber)
        {
            // Select the desired page
            Guid objGuid = sourceImage.FrameDimensionsList[0];
            // Uses the image's first frame dimension; pageNumber is a zero-based frame index
            // within it.
            FrameDimension objDimension = new FrameDimension(objGuid);
            sourceImage.SelectActiveFrame(objDimension, pageNumber);

            // Save the page into the memory stream
            MemoryStream tmpStream = new MemoryStream();
            // Writes the active page into a fresh in-memory TIFF and loads it as a separate image;
            // the stream is left open because an Image loaded from a stream needs it for its
            // lifetime.
            sourceImage.Save(tmpStream, ImageFormat.Tiff);
            return Image.FromStream(tmpStream);
        }

        public static Image GetTiffImage(string sourceFile, int pageNumber)
        {
            // The source is disposed on return, which is why the page is copied through a stream
            // first.
            using (Image sourceImage = Image.FromFile(sourceFile))
            {
                return GetTiffImage(sourceImage, pageNumber);
            }
        }

        public static bool IsTiffImageByFilePath(string itemFilePath)
        {
            // Decides by file extension only (.tif or .tiff), without reading the file's contents.
            if (FileSystemUtility.IsInExtension(itemFilePath, TiffExtensions))
            {
                return true;
            }
            return false;
        }
    }
}
