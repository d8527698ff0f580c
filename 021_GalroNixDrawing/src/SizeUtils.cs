/*
 * Static helpers for System.Drawing sizes: area and emptiness checks, element-wise arithmetic, and
 * scaling. Each scaling method computes one proportion and passes it to Zoom(Size, float), which
 * multiplies both dimensions and rounds them through MathUtility.Round, so the aspect ratio is
 * kept up to rounding. Zoom(Size, Size) forwards to ZoomOutFit, which only shrinks, while ZoomFit
 * can also enlarge.
 */
using System;
using System.Drawing;
using System.Linq;
using GalroNix.Framework;

namespace GalroNix.Drawing
{
    public static class SizeUtils
    {
        public static int GetArea(Size size)
        {
            return size.Width * size.Height;
        }

        public static bool IsEmpty(Rectangle bounds)
        {
            return IsEmpty(bounds.Size);
        }

        /// <summary>
        /// Only a zero dimension counts as empty; a negative width or height returns false.
        /// </summary>
        public static bool IsEmpty(Size size)
        {
            if (size.Width == 0) return true;
            if (size.Height == 0) return true;            
            return false;
        }

        public static Size Zoom(Size size, float proportion)
        {
            return new Size(MathUtility.Round(size.Width * proportion), MathUtility.Round(size.Height * proportion));
        }

        public static Size ZoomByHeight(Size size, Size boundsSize)
        {
            var proportion = (float)boundsSize.Height / (float)size.Height;
            return Zoom(size, proportion);
        }

        /// <summary>
        /// Declared as an extension method on Size, unlike ZoomByHeight.
        /// </summary>
        public static Size ZoomByWidth(this Size size, Size boundsSize)
        {
            var proportion = (float)boundsSize.Width / (float)size.Width;
            return Zoom(size, proportion);
        }

        public static Size Zoom(Size size, Size boundsSize)
        {
            return ZoomOutFit(size, boundsSize);
        }

        /// <summary>
        /// Proportion starts at 1, so a size already inside the bounds comes back unscaled.
        /// Otherwise the smaller of the exceeded ratios wins: 400x200 into 200x200 gives a width
        /// ratio of 0.5, the height is not exceeded, and the result is 200x100.
        /// </summary>
        public static Size ZoomOutFit(Size size, Size boundsSize)
        {
            float proportion = 1;            
            if (size.Width > boundsSize.Width)
            {
                proportion = (float)boundsSize.Width / (float)size.Width;                
            }
            if (size.Height > boundsSize.Height)
            {
                proportion = Math.Min((float)boundsSize.Height / (float)size.Height, proportion);
            }
            return Zoom(size, proportion);
        }

        /// <summary>
        /// Always takes the smaller ratio, even above 1: 100x50 into 200x200 gives min(2, 4) = 2
        /// and a result of 200x100.
        /// </summary>
        public static Size ZoomFit(Size size, Size boundsSize)
        {
            float proportion = 1;
            proportion = (float)boundsSize.Width / (float)size.Width;
            proportion = Math.Min((float)boundsSize.Height / (float)size.Height, proportion);
            return Zoom(size, proportion);
        }

        public static Size Substract(Size size, Size sizeFactor)
        {
            return new Size(
              size.Width - sizeFactor.Width,
              size.Height - sizeFactor.Height);
        }
        public static Size Add(Size size, Size sizeFactor)
        {
            return new Size(
              size.Width + sizeFactor.Width,
              size.Height + sizeFactor.Height);
        }
        public static Size Max(Size sizeA, Size sizeB)
        {
            return new Size(
                Math.Max(sizeA.Width, sizeB.Width),
                Math.Max(sizeA.Height, sizeB.Height)
                );
        }
        /// <summary>
        /// Returns an unrounded SizeF, unlike Zoom.
        /// </summary>
        public static SizeF Multiply(Size size, float factor)
        {
            return new SizeF(
              size.Width * factor,
              size.Height * factor);
        }
        public static SizeF Divide(Size size, float factor)
        {
            return new SizeF(
              size.Width / factor,
              size.Height / factor);
        }
    }
}
