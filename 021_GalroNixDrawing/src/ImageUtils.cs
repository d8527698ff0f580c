/*
 * Static GDI+ helpers for loading, inspecting, resizing, recoloring and saving images, and for
 * turning them into icons or bitmap handles. Disabled-look drawing goes through one lazily built
 * ImageAttributes. Its color matrix is built once by multiplying a gray-and-lighten matrix with an
 * alpha-scaling matrix in MultiplyColorMatrix. Several helpers return the very instance they were
 * given in their no-op case: opacity 1, zero padding, or input that is not 32bppRgb. Callers must
 * check for this before disposing both objects. Saving works out the format from the file name,
 * writes the file, then hands it to PngOptimizer.
 */
namespace GalroNix.Drawing
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using Framework.IO;
    using Framework.Services;
    using Runtime.InteropServices;

    public static class ImageUtils
    {
        /// <summary>
        /// Cache for DisabledImageAttributes, filled on first access and reused afterwards.
        /// </summary>
        private static ImageAttributes m_DisabledImageAttributes = null;
        /// <summary>
        /// Cache for DisabledImageColorMatrix, computed once on first access.
        /// </summary>
        private static ColorMatrix _disabledImageColorMatrix;
        /// <summary>
        /// Default key color that ImageToIcon makes transparent; a pixel must match it exactly,
        /// alpha 255 included.
        /// </summary>
        public static readonly Color TransparentKey = Color.FromArgb(192, 192, 192);

        /// <summary>
        /// Checks RawFormat against the known formats in turn and returns "unidentified format"
        /// when none match; a WMF match falls through to the same final return.
        /// </summary>
        public static string GetFormatText(Image image)
        {
            ImageFormat rawFormat = image.RawFormat;
            string str = "unidentified format";
            if (rawFormat.Equals(ImageFormat.Bmp))
            {
                str = "BMP";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Emf))
            {
                str = "EMF";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Exif))
            {
                str = "EXIF";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Gif))
            {
                str = "GIF";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Icon))
            {
                str = "Icon";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Jpeg))
            {
                str = "JPEG";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.MemoryBmp))
            {
                str = "MemoryBMP";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Png))
            {
                str = "PNG";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Tiff))
            {
                str = "TIFF";
                return str;
            }
            if (rawFormat.Equals(ImageFormat.Wmf))
            {
                str = "WMF";
            }
            return str;
        }

        /// <summary>
        /// Reads the whole file into memory first, so the file is not held open and can be moved or
        /// overwritten, unlike Image.FromFile. The MemoryStream is left open because GDI+ reads
        /// from it for the image's lifetime.
        /// </summary>
        public static Image LoadImageWithoutLock(string file)
        {
            byte[] bytes = System.IO.File.ReadAllBytes(file);
            return Image.FromStream(new System.IO.MemoryStream(bytes));
        }

        public static Image GenerateOpacityImage(Image image, float opacity)
        {
            Image opaqueImage;
            // An opacity of exactly 1 returns the same instance, not a copy, so the caller must
            // not dispose it as if it were separate from the source.
            if (opacity == 1f)
            {
                opaqueImage = image;
            }
            else
            {
                var matrix = new ColorMatrix();
                // Matrix33 scales alpha and the rest stays identity; for example, opacity 0.5
                // turns a pixel with alpha 200 into alpha 100 with RGB unchanged.
                matrix.Matrix33 = opacity;
                using (var attr = new ImageAttributes())
                {
                    attr.SetColorMatrix(matrix);

                    // A new Bitmap defaults to 32bppArgb, so the reduced alpha survives; the
                    // caller owns it and the source is not disposed.
                    var b = new Bitmap(image.Width, image.Height);

                    using (Graphics g = Graphics.FromImage(b))
                    {
                        g.DrawImage(image,
                                    new Rectangle(0, 0, image.Width, image.Height),
                                    0, 0, image.Width, image.Height,
                                    GraphicsUnit.Pixel,
                                    attr);
                    }
                    opaqueImage = b;
                }
            }
            return opaqueImage;
        }

        /// <summary>
        /// A null image is a no-op; any exception from Dispose goes to ExceptionService.Swallow
        /// instead of propagating.
        /// </summary>
        public static void DisposeImage(Image image)
        {
            if (image == null)
            {
                return;
            }
            try
            {
                image.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionService.Swallow(ex);
            }
        }

        /// <summary>
        /// Any exception while decoding yields false; a decoded image is disposed at once so the
        /// file is not left locked.
        /// </summary>
        public static bool IsImage(string fileName)
        {
            try
            {
                Image image = Image.FromFile(fileName);
                if (image != null)
                {
                    image.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }            
        }

        public static IntPtr GetHBitmap(Bitmap bitmap, Color backColor)
        {
            // The top-left pixel is taken as the color to replace across the whole image.
            var cp = bitmap.GetPixel(0, 0); //transparentColor
            // For indexed formats only the first palette entry equal to cp is changed, which
            // recolors every pixel that uses it at once.
            if (bitmap.Palette.Entries.Length > 0)
            {
                var cs = bitmap.Palette;
                for (int i = 0; i < cs.Entries.Length; i++)
                {
                    if (cs.Entries[i] == cp)
                    {
                        cs.Entries[i] = backColor;
                        break;
                    }
                }
                // The Palette getter returns a copy, so the edited palette must be assigned back
                // to take effect.
                bitmap.Palette = cs;
            }
            else
            {
                // For non-indexed formats every pixel equal to cp is repainted one by one, so the
                // cost grows with the pixel count.
                for (int x = 0; x < bitmap.Width; x++)
                {
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        if (bitmap.GetPixel(x, y) == cp)
                        {
                            bitmap.SetPixel(x, y, backColor);
                        }
                    }
                }
            }
            // The passed bitmap itself has been modified; the returned HBITMAP is a GDI handle
            // that the caller must release with DeleteObject.
            return bitmap.GetHbitmap();
        }

        public static bool IsIconFilePath(string fileName)
        {
            return FileSystemUtility.IsExtension(fileName, ".ico");
        }

        public static Image ImageFromFile(string fileName)
        {
            // Icon files are recognised by their ".ico" extension alone, through
            // FileSystemUtility.IsExtension.
            if (IsIconFilePath(fileName))
            {
                using (var icon = new Icon(fileName))
                {
                    // ToBitmap produces a separate bitmap, so the icon can be disposed right away.
                    return icon.ToBitmap();
                }
            }
            else
            {
                // Image.FromFile keeps the file locked until the image is disposed;
                // LoadImageWithoutLock avoids that.
                return Image.FromFile(fileName);
            }
        }

        public static Bitmap ResizeImage(Image image, Size size, ImageSizeMode sizeMode = ImageSizeMode.StretchImage)
        {
            return ResizeImage(image, size.Width, size.Height, sizeMode);
        }

        public static Bitmap ResizeImage(Image image, int width, int height, ImageSizeMode sizeMode = ImageSizeMode.StretchImage)
        {
            // The target is always 32bppArgb, so areas outside the drawn rectangle stay
            // transparent; the source DPI is copied over.
            var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                var rect0 = new Rectangle(0, 0, width, height);
                // ImageLayoutUtil decides where and how large the whole source lands inside the
                // target for sizeMode, which defaults to StretchImage.
                var rect = ImageLayoutUtil.ImageRectangleFromSizeMode(sizeMode, image.Size, rect0);
                graphics.DrawImage(image, rect, new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
            }
            return bitmap;
        }

        public static bool IsSize(Image image, Size size)
        {
            if (image == null)
            {
                return false;
            }
            return image.Size == size;
        }

        /// <summary>
        /// Only a zero width or height counts as empty; negative sizes do not.
        /// </summary>
        public static bool IsEmpty(Size size)
        {
            if (0 == size.Width || 0 == size.Height)
            {
                return true;
            }
            return false;
        }

        public static bool IsEmpty(Rectangle bounds)
        {
            return IsEmpty(bounds.Size);
        }

        public static Rectangle GetBounds(this Image image)
        {
            return new Rectangle(0, 0, image.Width, image.Height);
        }

        /// <summary>
        /// Extension method that crops the padding away from each edge into a new bitmap.
        /// </summary>
        public static Bitmap GetInnerImage(this Bitmap image, PaddingF padding)
        {
            // Zero padding returns the same instance, not a copy.
            if (0 == padding.All)
            {
                return image;
            }
            var bounds = image.GetBounds();
            // The padded bounds are floating point, so they are rounded to whole pixels before
            // use.
            bounds = Rectangle.Round(PaddingFUtils.GetInnerBounds(bounds, padding));
            var result = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(result))
            {
                // Copies the inner region 1:1 to the origin of the new bitmap.
                g.DrawImage(image, result.GetBounds(), bounds, GraphicsUnit.Pixel);
            }
            return result;
        }

        private static ColorMatrix DisabledImageColorMatrix
        {
            get
            {
                if (_disabledImageColorMatrix == null)
                {
                    // Rows 0 to 2 feed the R, G and B weights equally into all three outputs,
                    // turning the image gray; row 4 adds 0.38 to each, lightening it.
                    var matrix0 = new [] {
                        new [] { 0.2125f, 0.2125f, 0.2125f, 0, 0 },
                        new [] { 0.2577f, 0.2577f, 0.2577f, 0, 0 },
                        new [] { 0.0361f, 0.0361f, 0.0361f, 0, 0 },
                        new [] { 0.0f, 0.0f, 0.0f, 1.0f, 0.0f },
                        new [] { 0.38f, 0.38f, 0.38f, 0.0f, 1.0f }
                    };
                    
                    // Keeps RGB and scales alpha by 0.7; its zero last row and column add nothing.
                    var matrix1 = new[] {
                                       new [] { 1f, 0, 0, 0, 0 },
                                       new [] { 0, 1f, 0, 0, 0},
                                       new [] { 0, 0, 1f, 0, 0},
                                       new [] { 0, 0, 0, 0.7f, 0},
                                       new [] { 0f, 0, 0, 0, 0 }
                                   };
                    // In the product each of R, G and B becomes 0.2125R+0.2577G+0.0361B+0.38 and
                    // alpha is multiplied by 0.7; opaque white gives 0.8863 (about 226 gray) with
                    // alpha about 178.
                    _disabledImageColorMatrix = MultiplyColorMatrix(matrix1, matrix0);
                }
                return _disabledImageColorMatrix;
            }
        }

        /// <summary>
        /// Returns matrix2×matrix1, with the second argument on the left. GDI+ multiplies color row
        /// vectors by the matrix, so the result applies matrix2 first and then matrix1. Both inputs
        /// must be at least 5×5, and only the first five rows and columns are read.
        /// </summary>
        internal static ColorMatrix MultiplyColorMatrix(float[][] matrix1, float[][] matrix2)
        {
            int size = 5;
            var matrix = new float[size][];
            for (int i = 0; i < size; i++)
            {
                matrix[i] = new float[size];
            }
            var col = new float[size];
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    // Takes column i of matrix1, so each output cell is the dot product of row x
                    // of matrix2 with that column.
                    col[j] = matrix1[j][i];
                }
                for (int x = 0; x < size; x++)
                {
                    var row = matrix2[x];
                    float num2 = 0;
                    for (int j = 0; j < size; j++)
                    {
                        num2 += row[j] * col[j];
                    }
                    matrix[x][i] = num2;
                }
            }
            return new ColorMatrix(matrix);
        }

        public static ImageAttributes DisabledImageAttributes
        {
            get
            {
                // Built once and shared by every caller, so disposing or changing it affects every
                // later disabled draw.
                if (m_DisabledImageAttributes == null)
                {
                    var disabledImageAttributes = new ImageAttributes();
                    // No color key is set, so no color becomes transparent; only the matrix alters
                    // pixels.
                    disabledImageAttributes.ClearColorKey();
                    disabledImageAttributes.SetColorMatrix(DisabledImageColorMatrix);
                    m_DisabledImageAttributes = disabledImageAttributes;
                }
                return m_DisabledImageAttributes;
            }
        }
        
        public static Image CreateDisabledImage(Image normalImage)
        {
            Size size = normalImage.Size;
            // Same size as the source and owned by the caller; the source stays untouched.
            var result = new Bitmap(size.Width, size.Height);

            using (Graphics graphics = Graphics.FromImage(result))
            {
                DrawDisabledImage(graphics, new Rectangle(0, 0, size.Width, size.Height), normalImage);
            }

            return result;
        }

        public static void DrawDisabledImage(Graphics graphics, Rectangle bounds, Image normalImage)
        {
            // The whole source is scaled into bounds through the shared disabled attributes.
            graphics.DrawImage(normalImage,
                            bounds,
                            0, 0, normalImage.Width, normalImage.Height,
                            GraphicsUnit.Pixel,
                            DisabledImageAttributes);
        }

        /// <summary>
        /// These overloads default the key to TransparentKey and disposeImage to false.
        /// </summary>
        public static Icon ImageToIcon(Image image)
        {
            return ImageToIcon(image, TransparentKey);
        }

        public static Icon ImageToIcon(Image image, bool disposeImage)
        {
            return ImageToIcon(image, TransparentKey, disposeImage);
        }

        public static Icon ImageToIcon(Image image, Color seeThru)
        {
            return ImageToIcon(image, seeThru, false);
        }

        public static Icon ImageToIcon(Image image, Color seeThru, bool disposeImage)
        {
            // Works on a copy so the source pixels stay unchanged.
            var bitmap = new Bitmap(image);

            int i = 0;
            while (i < bitmap.Height)
            {
                int j = 0;
                while (j < bitmap.Width)
                {
                    // Only exact ARGB matches become fully transparent black; near colors are
                    // kept.
                    if (bitmap.GetPixel(j, i) == seeThru)
                    {
                        bitmap.SetPixel(j, i, Color.FromArgb(0));
                    }
                    j++;
                }
                i++;
            }

            // The icon is made from the copy's HICON before the copy is disposed.
            var icon = Icon.FromHandle(bitmap.GetHicon());
            bitmap.Dispose();
            // The source is disposed only on request, and only after the conversion.
            if (disposeImage)
            {
                image.Dispose();
            }
            return icon;
        }

        /// <summary>
        /// No color keying happens here; the pixels are used as they are.
        /// </summary>
        public static Icon BitmapToIcon(Bitmap bitmap, bool disposeBitmap)
        {
            Icon icon = Icon.FromHandle(bitmap.GetHicon());
            if (disposeBitmap)
            {
                bitmap.Dispose();
            }
            return icon;
        }

        /// <summary>
        /// 将Image转为Format32bppArgb
        /// </summary>
        public static Bitmap ConvertFrom32RgbToArgb(Bitmap image, bool disposeOriginal = false)
        {
            // Only 32bppRgb is converted; any other format returns the same instance, and
            // disposeOriginal is then ignored.
            if (PixelFormat.Format32bppRgb != image.PixelFormat)
            {
                return image;
            }
            var result = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            using (var bmImg = new Imaging.FastBitmap(result, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb))
            {
                using (var bmOld = new Imaging.FastBitmap(image, ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb))
                {
                    // Both formats use 4 bytes per pixel with equal dimensions, so a raw copy
                    // keeps the layout; the fourth byte of each Rgb pixel becomes its alpha byte
                    // unchanged.
                    MarshalUtils.CopyMemory(bmImg.DataPointerHandle, bmOld.DataPointerHandle, bmImg.DataSize);
                }
            }
            // The original is disposed only after the copy is complete, and only when asked.
            if (disposeOriginal)
            {
                image.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 保存Image到文件，并确保文件格式可以被优化
        /// </summary>
        ///<param name="optimizeLevel">0-9</param>
        public static void SaveEx(this Image image, string file, int optimizeLevel = -1)
        {
            // Extension-method form of SaveImageWithOptimize.
            SaveImageWithOptimize(image, file, optimizeLevel);
        }

        /// <summary>
        /// 保存Image到文件，并确保文件格式可以被优化
        /// </summary>
        ///<param name="optimizeLevel">0-9</param>
        public static void SaveImageWithOptimize(Image image, string file, int optimizeLevel = -1)
        {
            // The format is chosen from the file name through ImageFormatUtils.
            ImageFormat imageFormat = ImageFormatUtils.GetImageFormatFromFileName(file);
            SaveImageWithOptimize(image, file, imageFormat, optimizeLevel);
        }

        public static void SaveImageWithOptimize(Image image, string file, ImageFormat format, int optimizeLevel = -1)
        {
            //保存文件
            image.Save(file, format);
            // Any negative level, the default -1 included, runs QuickOptmize; 0 or more is passed
            // to Optimize as the level. The optimizer runs whatever the format.
            if (optimizeLevel < 0)
            {
                PngOptimizer.QuickOptmize(file);
            }
            else
            {
                PngOptimizer.Optimize(file, optimizeLevel);
            }
        }
    }
}
