using System;
using System.Drawing;
using GalroNix.Framework;
using System.Linq;

namespace GalroNix.Drawing
{
    public static class SizeFUtils
    {
        public static float GetArea(SizeF size)
        {
            return size.Width * size.Height;
        }

        /// <summary>
        /// 返回一个值， 表示矩形是否为空。
        /// 其逻辑等价于 		bounds.Width == 0 || bounds.Height == 0
        /// </summary>
        /// <param name="bounds"></param>
        /// <returns></returns>
        public static bool IsEmpty(RectangleF bounds)
        {
            return IsEmpty(bounds.Size);
        }
        /// <summary>
        /// A negative width or height does not count as empty.
        /// </summary>
        public static bool IsEmpty(SizeF size)
        {
            if (size.Width == 0)
                return true;
            if (size.Height == 0)
                return true;
            return false;
        }

        /// <summary>
        /// 以指定 比例 缩放 指定 SizeF
        /// </summary>
        /// <param name="size"></param>
        /// <param name="proportion"></param>
        /// <returns></returns>
        public static SizeF Zoom(SizeF size, float proportion)
        {
            // Each side is rounded separately, so the aspect ratio can drift slightly after
            // zooming.
            return new SizeF(MathUtility.Round(size.Width * proportion), MathUtility.Round(size.Height * proportion));
        }

        /// <summary>
        /// 将一个尺寸 按指定 规则 缩放 到 高度 以适合 指定的 区域。
        /// </summary>
        /// <param name="size">缩放前的 尺寸, 不能为 空</param>
        /// <param name="boundsSize">尺寸框， 不能为空</param>
        public static SizeF ZoomByHeight(SizeF size, SizeF boundsSize)
        {
            // A zero source height makes the factor infinite; the result keeps the aspect ratio,
            // so its width may exceed the bounds.
            float factor = boundsSize.Height / size.Height;
            var sizeResult = Zoom(size, factor);
            return sizeResult;
        }

        /// <summary>
        /// 将一个尺寸 按 完全贴合。  图片 的 宽度 与 高度 任取一个。
        /// </summary>
        /// <param name="size">缩放前的 尺寸, 不能为 空</param>
        /// <param name="boundsSize">尺寸框， 不能为空</param>
        public static SizeF ZoomFit(SizeF size, SizeF boundsSize)
        {
            float factor = 1;
            //优先完全显示图片, 即 能显示 高度 就要 显示高度。
            factor = boundsSize.Width / size.Width;
            // The smaller ratio wins, so the size can grow or shrink; for example 200x100 into
            // 100x100 gives factor 0.5 and 100x50.
            factor = Math.Min(boundsSize.Height / size.Height, factor);
            var sizeResult = Zoom(size, factor);
            return sizeResult;
        }

        /// <summary>
        /// 将一个尺寸 按指定 规则 缩放 到 指定的 区域。<para/>
        /// 只缩小。
        /// </summary>
        /// <param name="size">缩放前的 尺寸, 不能为 空</param>
        /// <param name="boundsSize">尺寸框， 不能为空</param>
        public static SizeF Zoom(SizeF size, SizeF boundsSize)
        {
            float factor = 1;
            // The factor starts at 1 and is lowered only by sides that overflow, so a smaller size
            // is returned at its own scale (after rounding) and never enlarged.
            if (size.Width > boundsSize.Width)
            {
                factor = boundsSize.Width / size.Width;
            }
            if (size.Height > boundsSize.Height)
            {
                factor = Math.Min(boundsSize.Height / size.Height, factor);
            }
            var sizeResult = Zoom(size, factor);
            return sizeResult;
        }

        public static SizeF Substract(SizeF size, SizeF sizeFactor)
        {
            return new SizeF(size.Width - sizeFactor.Width, size.Height - sizeFactor.Height);
        }

        public static SizeF Substract(PointF pt1, PointF pt2)
        {
            return new SizeF(pt1.X - pt2.X, pt1.Y - pt2.Y);
        }

        public static SizeF Add(SizeF size, SizeF sizeFactor)
        {
            return new SizeF(size.Width + sizeFactor.Width, size.Height + sizeFactor.Height);
        }

        public static SizeF Add(SizeF size, PaddingF padding)
        {
            return new SizeF(size.Width + padding.Horizontal, size.Height + padding.Vertical);
        }
    }
}
