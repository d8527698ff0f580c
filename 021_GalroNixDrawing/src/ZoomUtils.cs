using System;
using System.Drawing;
using GalroNix.Framework;

namespace GalroNix.Drawing
{
    /// <summary>
    /// Static utils for handling zoom.
    /// </summary>
    public class ZoomUtils
    {
        #region Public methods

        /// <summary>
        /// Calculate zoom.
        /// </summary>
        public static double CalculateZoom(int originalLength, int targetLength)
        {
            // The cast to double keeps the division from truncating as integer division would. A
            // zero originalLength gives infinity or NaN instead of throwing. The 0.0005 offset is
            // half of the third decimal step, so rounding to three places tends downward. For
            // example, 500 / 300 = 1.66667, minus 0.0005 gives 1.66617, which becomes 1.666 rather
            // than 1.667.
            return MathUtility.Round((double)targetLength / originalLength - 0.0005, 3);
        }

        /// <summary>
        /// Calculate zoom.
        /// </summary>
        public static double CalculateZoom(float originalLength, int targetLength)
        {
            // This keeps the same offset and rounding as the integer overload. The float length is
            // widened to double before dividing.
            return MathUtility.Round((double)targetLength / originalLength - 0.0005, 3);
        }

        /// <summary>
        /// Calculate zoom which will make <paramref name="source"/> the same size of
        /// <paramref name="target"/> in one dimension (with keeping ratio). This method
        /// will return size with smaller zoom value.
        /// </summary>
        public static float CalculateZoom(SizeF source, SizeF target)
        {
            // A zero source dimension gives infinity or NaN here rather than an exception.
            float widthZoom = target.Width / source.Width;
            float heightZoom = target.Height / source.Height;

            // The smaller factor keeps the scaled source inside the target on both axes. For
            // example, source 200x100 into 400x400 gives factors 2 and 4, so the result is 2 and
            // the size becomes 400x200.
            return Math.Min(widthZoom, heightZoom);
        }

        /// <summary>
        /// Calculate zoom which will adjust <paramref name="target"/> to <paramref name="source"/>.
        /// </summary>
        public static float CalculateZoom(float source, float target)
        {
            // This is float division, so a zero source gives infinity or NaN and never throws.
            return target / source;
        }

        /// <summary>
        /// Calculate zoom which will make <paramref name="size"/> the same size of
        /// <paramref name="target"/> in one dimension (with keeping ratio). This method
        /// will return size with smaller zoom value.
        /// </summary>
        public static float CalculateZoomValueForSize(SizeF size, SizeF target)
        {
            return CalculateZoom(size, target);
        }

        /// <summary>
        /// Calculate zoom which will be needed to change <paramref name="height"/>
        /// to <paramref name="target"/>.<see cref="SizeF.Height"/>.
        /// </summary>
        public static float CalculateZoomValueForHeight(float height, SizeF target)
        {
            return CalculateZoom(height, target.Height);
        }

        /// <summary>
        /// Calculate zoom which will make <paramref name="source"/> 
        /// to <paramref name="target"/>.<see cref="Size.Height"/>.
        /// </summary>
        public static float CalculateZoomToHeight(SizeF source, SizeF target)
        {
            return CalculateZoomValueForHeight(source.Height, target);
        }

        /// <summary>
        /// Calculate zoom which will be needed to change <paramref name="width"/>
        /// to <paramref name="target"/>.<see cref="SizeF.Width"/>.
        /// </summary>
        public static float CalculateZoomValueForWidth(float width, SizeF target)
        {
            return CalculateZoom(width, target.Width);
        }

        /// <summary>
        /// Calculate zoom which will adapt <paramref name="source"/> 
        /// to <paramref name="target"/>.<see cref="Size.Width"/>.
        /// </summary>
        public static float CalculateZoomToWidth(SizeF source, SizeF target)
        {
            return CalculateZoomValueForWidth(source.Width, target);
        }

        /// <summary>
        /// Calculate zoom for zooming in the size, keeping its aspect ratio.
        /// </summary>
        /// <param name="originalSize">Original image size.</param>
        /// <param name="targetSize">Desired new size.</param>
        public static double CalculateZoomInKeepingRatio(Size originalSize, Size targetSize)
        {
            // Each factor is already offset and rounded to three places before the two are
            // compared.
            double widthFactor = CalculateZoom(originalSize.Width, targetSize.Width);
            double heightFactor = CalculateZoom(originalSize.Height, targetSize.Height);

            // The larger factor makes both scaled dimensions reach at least the target, so one of
            // them may overflow it. For example, 100x50 into 200x200 gives 2 and 4, and the result
            // is 4.
            return Math.Max(widthFactor, heightFactor);
        }

        /// <summary>
        /// Calculate zoom for zooming in the size, keeping its aspect ratio.
        /// </summary>
        /// <param name="originalSize">Original image size.</param>
        /// <param name="targetSize">Desired new size.</param>
        public static double CalculateZoomInKeepingRatio(SizeF originalSize, Size targetSize)
        {
            // A SizeF width goes through the float overload, which has the same offset and
            // rounding.
            double widthFactor = CalculateZoom(originalSize.Width, targetSize.Width);
            double heightFactor = CalculateZoom(originalSize.Height, targetSize.Height);
            
            return Math.Min(widthFactor, heightFactor);
        }

        /// <summary>
        /// Calculates zoom.
        /// </summary>
        /// <param name="currentSize">Size of the image.</param>
        /// <param name="currentZoom">Zoom factor.</param>
        /// <param name="targetSize">Desired size of the image.</param>
        public static double CalculateZoomInKeepingRatio(
            Size currentSize, double currentZoom, Size targetSize)
        {
            // Dividing by currentZoom recovers the unzoomed size, so the result is an absolute
            // factor rather than one relative to the current zoom. A zero currentZoom makes the
            // size infinite. For example, 300x150 at zoom 1.5 gives 200x100.
            var originalSize = new SizeF((float)(currentSize.Width / currentZoom),
                (float)(currentSize.Height / currentZoom));

            // The recovered size is a SizeF, so this call resolves to the SizeF overload, not the
            // Size one.
            return CalculateZoomInKeepingRatio(originalSize, targetSize);
        }

        /// <summary>
        /// Calculate zoom factor for zooming out the image, keeping it's
        /// aspect ratio.
        /// </summary>
        /// <param name="originalSize">Size of the image.</param>
        /// <param name="targetSize">Target size.</param>
        public static double CalculateZoomOutKeepingRatio(Size originalSize, Size targetSize)
        {
            double widthFactor = CalculateZoom(originalSize.Width, targetSize.Width);
            double heightFactor = CalculateZoom(originalSize.Height, targetSize.Height);

            return Math.Max(widthFactor, heightFactor);
        }

        /// <summary>
        /// Calculate zoom factor for zooming out the image, keeping it's
        /// aspect ratio.
        /// </summary>
        /// <param name="originalSize">Size of the image.</param>
        /// <param name="targetSize">Target size.</param>
        public static double CalculateZoomOutKeepingRatio(SizeF originalSize, Size targetSize)
        {
            double widthFactor = CalculateZoom(originalSize.Width, targetSize.Width);
            double heightFactor = CalculateZoom(originalSize.Height, targetSize.Height);

            return Math.Max(widthFactor, heightFactor);
        }

        /// <summary>
        /// Calculate zoom factor for zooming out the image, keeping it's
        /// aspect ratio.
        /// </summary>
        /// <param name="currentSize">Size of the image.</param>
        /// <param name="currentZoom">Zoom factor.</param>
        /// <param name="targetSize">Target size.</param>
        public static double CalculateZoomOutKeepingRatio(Size currentSize,
            double currentZoom, Size targetSize)
        {
            // As in the zoom-in variant, this undoes currentZoom first so that the target factor
            // is measured from the unzoomed size.
            var originalSize = new SizeF((float)(currentSize.Width / currentZoom),
                (float)(currentSize.Height / currentZoom));

            return CalculateZoomOutKeepingRatio(originalSize, targetSize);
        }

        /// <summary>
        /// For a given <paramref name="factor"/> will update its value
        /// by adding or subtracting <paramref name="factorDelta"/>
        /// depending of <paramref name="delta"/> value.
        /// </summary>
        public static double DeltaFactor(double factor, int delta,
            float factorDelta = 0.25f)
        {
            // A delta of zero is treated as a step down, so only positive values increase the
            // factor.
            if (delta <= 0)
            {
                // The result is not clamped, so repeated steps can reach zero or go negative. For
                // example, 0.25 minus 0.25 gives 0.
                return factor - factorDelta;
            }

            return factor + factorDelta;
        }

        #endregion
    }
}
