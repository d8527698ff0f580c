/*
 * Applies colour effects to GDI+ bitmaps in place by building 5×5 ColorMatrix values and drawing
 * each bitmap onto itself through ImageAttributes in ApplyColorMatrix. GDI+ multiplies the pixel
 * row vector (r, g, b, a, 1) by the matrix, so the fifth row adds a constant to each channel, and
 * results are clamped to 0–1. Drawing errors are caught and not passed on, so the caller gets no
 * sign that an effect failed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using App.Text;

namespace Imaging
{
    static class ImageEffects
    {
        /// <summary>
        /// 将指定的一张图片拷贝到另一图片的原点（0,0）位置，用于图片的覆盖操作
        /// <remarks>如果第二张图片比第一张大，那么只会覆盖第二张图片从左上角起的一个与第一张体积一样大的区域</remarks>
        /// </summary>
        public static void DrawOnto(Image src, Image target)
        {
            // Draws src at the top-left of target; any exception, such as Graphics.FromImage
            // rejecting a target with an indexed pixel format, is swallowed.
            try
            {
                using (Graphics g = Graphics.FromImage(target))
                {
                    g.DrawImage(src, new Point());
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        public static void ApplyGrayscale(Bitmap bmp)
        {
            // Each output channel gets the same weighted sum of r, g and b; the weights add up to
            // 1, so white stays white and grey pixels keep their level.
            var newColor = new float[][]
            {
				new float[]{0.3086f, 0.3086f, 0.3086f, 0, 0},
				new float[]{0.6094f, 0.6094f, 0.6094f, 0, 0},
				new float[]{0.0820f, 0.0820f, 0.0820f, 0, 0},
				new float[]{0, 0, 0, 1, 0},
				new float[]{0, 0, 0, 0, 1}
			};
            var colorMatrix = new ColorMatrix(newColor);
            ApplyColorMatrix(bmp, colorMatrix);
        }

        public static void ApplyInvert(Bitmap bmp)
        {
            // Two passes: the first maps c to 0.992c + 0.004, the second to 1 − c. White goes 1 →
            // 0.996 → 0.004 and black goes 0 → 0.004 → 0.996, so results never reach pure 0 or 1.
            float[][] newColor;
            newColor = new float[][]
			{
				new float[]{0.992f, 0,     0,     0, 0},
				new float[]{0,     0.992f, 0,     0, 0},
				new float[]{0,     0,     0.992f, 0, 0},
				new float[]{0,     0,     0,     1, 0},
				new float[]{0.004f, 0.004f, 0.004f,0, 1}
			};
            var colorMatrix = new ColorMatrix(newColor);
            ApplyColorMatrix(bmp, colorMatrix);
            newColor = new float[][]
			{
				new float[]{-1, 0,  0,  0, 0},
				new float[]{ 0,-1,  0,  0, 0},
				new float[]{ 0,0,  -1,  0, 0},
				new float[]{ 0,  0,  0, 1, 0},
				new float[]{ 1,  1,  1, 0, 1}
			};
            colorMatrix = new ColorMatrix(newColor);
            ApplyColorMatrix(bmp, colorMatrix);

        }

        /// <summary> 
        /// Converting image to sepia 
        /// </summary> 
        public static void ApplySepia(Bitmap bmp)
        {
            var newColor = new float[][]
			{
				new float[]{0.393f, 0.349f, 0.272f, 0, 0},
				new float[]{0.769f, 0.686f, 0.534f, 0, 0},
				new float[]{0.189f, 0.168f, 0.131f, 0, 0},
				new float[]{0, 0, 0, 1, 0},
				new float[]{0, 0, 0, 0, 1}
			};
            var colorMatrix = new ColorMatrix(newColor);
            ApplyColorMatrix(bmp, colorMatrix);
        }

        /// <summary>
        /// 调整图像亮度
        /// </summary>
        /// <param name="value">-1-1</param>
        public static void AdjustBrightness(Bitmap bmp, float value)
        {
            ApplyColorMatrix(bmp, CreateBrightnessMatrix(value));
        }

        /// <summary>
        /// 调整图像对比度
        /// </summary>
        /// <param name="value">0-3</param>
        public static void AdjustContrast(Bitmap bmp, float value)
        {
            ApplyColorMatrix(bmp, CreateContrastMatrix(value));
        }
        
        public static ColorMatrix CreateBrightnessMatrix(float contrast)
        {
            // Adds the value to r, g and b, so 0.2 lifts a 0.5 channel to 0.7; the 1 in the fifth
            // row's alpha column adds 1 to alpha, which clamps every pixel to opaque.
            if (contrast < -1 || contrast > 1)
                throw new ArgumentOutOfRangeException(StringTable.GetString169());
            var newColor = new float[][]
			{
				new float[]{1, 0, 0, 0, 0},
				new float[]{0, 1, 0, 0, 0},
				new float[]{0, 0, 1, 0, 0},
				new float[]{0, 0, 0, 1, 0},
				new[]{contrast, contrast, contrast, 1, 1}
			};

            var colorMatrix = new ColorMatrix(newColor);
            return colorMatrix;
        }

        public static ColorMatrix CreateContrastMatrix(float luminance)
        {
            if (luminance < 0 || luminance > 3)
                throw new ArgumentOutOfRangeException(StringTable.GetString170());
            // Scales each channel about the midpoint, c' = luminance·c + (1 − luminance)/2, so 0.5
            // stays fixed. With 2, cI = −0.5, 0.75 → 1.0 and 0.25 → 0.0; with 0, every channel
            // becomes 0.5.
            var cI = (1.0f - luminance) / 2.0f;
            var newColor = new float[][]
			{
				new[]{luminance, 0, 0, 0, 0},
				new[]{0, luminance, 0, 0, 0},
				new[]{0, 0, luminance, 0, 0},
				new float[]{0, 0, 0, 1, 0},
				new[]{cI, cI, cI, 0, 1}
			};

            var colorMatrix = new ColorMatrix(newColor);
            return colorMatrix;
        }

        public static void ApplyColorMatrix(Bitmap bmp, ColorMatrix colorMatrix)
        {
            try
            {
                // Source and destination are the same bitmap, so the matrix is applied in place at
                // the same size.
                using (Graphics graphics = Graphics.FromImage(bmp))
                {
                    ImageAttributes imgAttrib = new ImageAttributes();
                    imgAttrib.SetColorMatrix(colorMatrix);
                    graphics.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height),
                        0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, imgAttrib);
                    graphics.Save();
                }
            }
            catch (Exception ex)
            {
                
            }
        }
    }
}
