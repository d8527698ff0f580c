using System;
using System.Drawing;

namespace GalroNix.Drawing.Imaging
{
    public static class GridUtils
    {
        /// <summary>
        /// Gets the index position in a grid.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="imageCount">The image count.</param>
        /// <returns></returns>
        public static Point GetPosition(int index, Size imageCount)
        {
            // Row-major order. With a width of 3, index 5 gives (2, 1). A zero width throws
            // DivideByZeroException.
            var position = index % imageCount.Width;
            var result = index / imageCount.Width;
            return new Point(position, result);
        }

        /// <summary>
        /// Calculates the size of the image within the specified container.
        /// </summary>
        /// <param name="containerSize">Size of the container.</param>
        /// <param name="count">Image number.</param>
        /// <param name="vertical">True for vertical, false for horizontal.</param>
        /// <returns></returns>
        public static Size CalculateSize(Size containerSize, int count, Boolean vertical)
        {
            // Lays count images out in a single strip. For example, 4 horizontal images give a 4x1
            // grid and 4 vertical images give a 1x4 grid.
            return CalculateSize(containerSize, CalculateImageCount(count, vertical));
        }

        /// <summary>
        /// Calculates the image grid size.
        /// </summary>
        /// <param name="count">The image count.</param>
        /// <param name="vertical">True for vertical, false for horizontal orientation.</param>
        public static Size CalculateImageCount(Int32 count, Boolean vertical)
        {
            return vertical ? new Size(1, count) : new Size(count, 1);
        }

        /// <summary>
        /// Calculates the size of the image within the specified container.
        /// </summary>
        /// <param name="containerSize">Size of the container.</param>
        /// <param name="imageCount">Image number.</param>
        /// <returns></returns>
        public static Size CalculateSize(Size containerSize, Size imageCount)
        {
            // Integer division truncates, so a 100-pixel width split 3 ways gives cells 33 wide
            // and 1 pixel is left over. A zero count in either dimension throws.
            var width =  containerSize.Width / imageCount.Width;
            var height = containerSize.Height / imageCount.Height;
            return new Size(width, height);
        }

        /// <summary>
        /// Calculates the image index.
        /// </summary>
        /// <param name="index">The absolute index.</param>
        /// <param name="imageCount">Image number.</param>
        /// <param name="vDirection">Index direction, true for vertical, false for horizontal.</param>
        /// <returns></returns>
        public static Point CalculateImageIndex(int index, Size imageCount, Boolean vDirection)
        {
            // Horizontal indexing is row-major. Vertical indexing is column-major: with a height
            // of 3, index 5 gives (1, 2).
            if (!vDirection)
            {
                var x = index % imageCount.Width;
                var y = index / imageCount.Width;
                return new Point(x, y);
            }
            else
            {
                var x = index / imageCount.Height;
                var y = index % imageCount.Height;
                return new Point(x, y);
            }
        }

        /// <summary>
        /// Calculates the image index.
        /// </summary>
        /// <param name="containerBounds">The container bounds.</param>
        /// <param name="index">The index.</param>
        /// <param name="imageCount">The image count.</param>
        /// <returns></returns>
        public static Rectangle CalculateBounds(Rectangle containerBounds, Int32 index, Size imageCount)
        {
            // This overload always uses horizontal, row-major indexing.
            return CalculateBounds(containerBounds, CalculateImageIndex(index, imageCount, false), imageCount);
        }

        /// <summary>
        /// Calculates the bounds of the image.
        /// </summary>
        public static Rectangle CalculateBounds(Rectangle containerBounds, Point imageIndex, Size imageCount)
        {
            var size = CalculateSize(containerBounds.Size, imageCount);
            // Only the container's size is used, so the result is relative to the container's
            // origin. For example, a 96x32 container with a 3x1 grid and index (2, 0) gives (64,
            // 0, 32, 32).
            var left = imageIndex.X * size.Width;
            var top = imageIndex.Y * size.Height;
            return new Rectangle(left, top, size.Width, size.Height);
        }
    }
}
