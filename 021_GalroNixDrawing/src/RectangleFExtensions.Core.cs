using System.Drawing;

namespace GalroNix.Drawing
{
    /// <summary>
    /// Extension helpers over RectangleF. The struct is a copy, so every setter returns the changed
    /// rectangle rather than altering the caller's value.
    /// </summary>
    public static class RectangleFExtensions
    {
        /// <param name="bounds">矩形对象引用</param>
        public static Rectangle Ceiling(this RectangleF bounds)
        {
            // Rounds outward to whole pixels, so the integer rectangle covers the whole float one.
            return Rectangle.Ceiling(bounds);
        }

        /// <summary>
        /// 返回中间点的 Y 坐标
        /// </summary>
        public static float VMiddle(this RectangleF bounds)
        {
            return bounds.Top + bounds.Height / 2;
        }

        /// <summary>
        /// 获取矩形 BoundsF 中垂直中间的左侧坐标点
        /// </summary>
        public static PointF MiddleLeft(this RectangleF bounds)
        {
            return new PointF(bounds.X, VMiddle(bounds));
        }

        /// <summary>
        /// 获取矩形 BoundsF 中垂直中间的右侧坐标点
        /// </summary>
        public static PointF MiddleRight(this RectangleF bounds)
        {
            return new PointF(bounds.Right, VMiddle(bounds));
        }

        /// <summary>
        /// 获取矩形 BoundsF 中垂直上侧中间的横坐标点
        /// </summary>
        public static PointF TopCenter(this RectangleF bounds)
        {
            return new PointF(bounds.X + bounds.Width / 2, bounds.Y);
        }

        /// <summary>
        /// 获取矩形 BoundsF 中垂直下侧中间的横坐标点
        /// </summary>
        public static PointF BottomCenter(this RectangleF bounds)
        {
            return new PointF(bounds.X + bounds.Width / 2, bounds.Bottom);
        }

        /// <summary>
        /// 获取指定的内容矩形 contentSize 位于容器矩形 containerSize 中心的坐标
        /// </summary>
        public static PointF GetCenterLocation(SizeF containerSize, SizeF contentSize)
        {
            return new PointF((containerSize.Width - contentSize.Width) / 2, (containerSize.Height - contentSize.Height) / 2);
        }

        /// <summary>
        /// 根据指定的容器大小，已经对齐方式，计算在这个矩形中对齐后左上角应该所在的位置
        /// </summary>
        public static PointF GetLocation(this RectangleF r, ContentAlignment alignment)
        {
            // A zero size makes the result the point that alignment names on r itself, e.g.
            // BottomRight gives (Right, Bottom).
            return RectangleFUtils.GetLocation(r, new SizeF(0.0f, 0.0f), alignment);
        }

        /// <summary>
        /// 设置矩形的下边坐标
        /// <para>如 0,0,100,100 矩形，设置下边为 200 时，矩形变成了 0,100,100,100 </para>
        /// <para>如 0,0,100,200 矩形，设置下边为 200时，矩形没有变化 </para>
        /// </summary>
        /// <param name="bounds">矩形对象引用</param>
        /// <param name="newBottom">设置的新坐标</param>
        public static RectangleF SetBottom(this RectangleF bounds, float newBottom)
        {
            // Height is kept and only Y moves. A new bottom of 200 on a 100-high rectangle gives
            // Y=100.
            bounds.Y = GetYFromBottom(newBottom, bounds);
            return bounds;
        }

        /// <summary>
        /// <inheritdoc cref="RectangleFExtensions.SetBottom" />
        /// </summary>
        /// <param name="bounds">矩形对象引用</param>
        /// <param name="alignBounds">提供坐标的对齐矩形对象</param>
        public static RectangleF SetBottom(this RectangleF bounds, RectangleF alignBounds)
        {
            return SetBottom(bounds, alignBounds.Bottom);
        }

        /// <summary>
        /// 设置矩形的左边坐标
        /// <para>如 0,0,100,100 矩形，设置左边为 -200 时，矩形变成了 -200,0,300,100 </para>
        /// <para>如 0,0,100,200 矩形，设置左边为 200时，矩形变成了 200,0,-100,200 </para>
        /// </summary>
        /// <param name="bounds">矩形对象引用</param>
        /// <param name="newX">设置的新坐标</param>
        public static RectangleF SetLeftKeepRight(this RectangleF bounds, float newX)
        {
            // Width is computed from the old Right before X is overwritten. A newX past Right
            // gives a negative width.
            bounds.Width = bounds.Right - newX;
            bounds.X = newX;
            return bounds;
        }

        /// <summary>
        /// 设置矩形的右边坐标
        /// <para>如 0,0,100,100 矩形，设置右边为 -200 时，矩形变成了 0,0,-200,100 </para>
        /// <para>如 0,0,100,200 矩形，设置右边为 100时，矩形没有变化 </para>
        /// </summary>
        /// <param name="bounds">矩形对象引用</param>
        /// <param name="newRight">设置的新坐标</param>
        public static RectangleF SetRightKeepLeft(this RectangleF bounds, float newRight)
        {
            // Only Width changes, so newRight values left of X produce a negative width.
            bounds.Width = newRight - bounds.X;
            return bounds;
        }

        /// <summary>
        /// 增加矩形的高度，但是通过移动坐标保证矩形的垂直中心不变化
        /// <para>如 0,0,100,100 矩形，增加 50 的高度，矩形变成了 0,-25,100,150 </para>
        /// </summary>
        /// <param name="bounds">矩形对象引用</param>
        /// <param name="offset">增加的高度</param>
        public static RectangleF IncreaseHeightKeepCenter(this RectangleF bounds, float offset)
        {
            bounds.Height += offset;
            // Half the added height goes above and half below, so the vertical centre stays put. A
            // negative offset shrinks the rectangle the same way.
            bounds.Y = bounds.Y - (offset / 2);
            return bounds;
        }

        /// <summary>
        /// <inheritdoc cref="RectangleFExtensions.IncreaseHeightKeepCenter" />
        /// </summary>
        /// <param name="bounds">矩形对象引用</param>
        /// <param name="newHeight">新的矩形高度</param>
        public static RectangleF SetHeightKeepCenter(this RectangleF bounds, float newHeight)
        {
            float offset = newHeight - bounds.Height;

            bounds.Height = newHeight;
            bounds.Y = bounds.Y - (offset / 2);
            return bounds;
        }

        /// <summary>
        /// 设置垂直方向居中于另一个矩形 outerBounds
        /// </summary>
        /// <param name="innerBounds">需要居中的矩形对象引用</param>
        /// <param name="outerBounds">作为坐标而且是另一个矩形对象</param>
        public static RectangleF SetCenterY(this RectangleF innerBounds, RectangleF outerBounds)
        {
            innerBounds.Y = GetCenterY(innerBounds, outerBounds);
            return innerBounds;
        }

        /// <summary>
        /// 获取指定的矩形在内部缩小一定的距离后得到的矩形
        /// </summary>
        public static RectangleF GetInnerBounds(this RectangleF bounds, float padding)
        {
            bounds.X += padding;
            bounds.Y += padding;
            // Padding is removed from both sides. A padding over half the size leaves a negative
            // width or height.
            bounds.Width -= padding * 2;
            bounds.Height -= padding * 2;
            return bounds;
        }

        public static bool IsAllEmpty(this RectangleF bounds)
        {
            // Unlike IsEmpty, this needs the location at the origin too.
            return bounds.X == 0 && bounds.Y == 0 && bounds.Width == 0 && bounds.Height == 0;
        }

        public static float GetCenterY(RectangleF innerBounds, RectangleF outerBounds)
        {
            return outerBounds.Y + (outerBounds.Height - innerBounds.Height) / 2;
        }

        public static float GetYFromBottom(float bottom, RectangleF bounds)
        {
            return bottom - bounds.Height;
        }
        

        /// <summary>
        /// <para>获取矩形的四个顶点</para>
        /// <para>例如：矩形为 (0，0， 100，50) 获取的坐标点分别为（0，0）（100，0）（100，50）（0，50）</para>
        /// </summary>
        public static PointF[] ToPoints(this RectangleF rect)
        {
            // The corners run clockwise from the top-left.
            return new[]
            {
                rect.Location,
                rect.TopRight(),
                rect.BottomRight(),
                rect.BottomLeft(),
            };
        }

        /// <summary>
        /// <para>获取矩形的四个顶点,并且重复开始的那个点来保证是一个多边形</para>
        /// <para>例如：矩形为 (0，0， 100，50) 获取的坐标点分别为（0，0）（100，0）（100，50）（0，50）（0，0）共5个点是一个多边形</para>
        /// </summary>
        public static PointF[] ToPolygon(this RectangleF rect)
        {
            return new[]
            {
                rect.Location,
                rect.TopRight(),
                rect.BottomRight(),
                rect.BottomLeft(),
                rect.Location,
            };
        }

        /// <summary>
        /// <para>获取矩形左上角，右上角，左下角</para>
        /// <para>例如：矩形为 (0，0， 100，50) 获取的坐标点分别为（0，0）（100，0）（0，50）</para>
        /// <para>适合用于 DrawImage 等方法，需要定义图形的绘制范围时使用</para>
        /// </summary>
        public static PointF[] To3Points(this RectangleF rect)
        {
            // Top-left, top-right, bottom-left is the parallelogram order Graphics.DrawImage
            // expects for a destination point array.
            return new[]
            {
                rect.Location,
                rect.TopRight(),
                rect.BottomLeft(),
            };
        }

        /// <summary>
        /// 使得矩形以X为水平增量和垂直增量，向外扩展
        /// <para>例如矩形为(0，0， 100，50) 调用此方法，传入20，得到的矩形为(-20, -20, 140, 90)</para>
        /// </summary>
        /// <param name="target">需要扩展的矩形</param>
        /// <param name="x">水平和垂直增量</param>
        public static RectangleF InflateNew(this RectangleF target, float x)
        {
            target.Inflate(x, x);
            return target;
        }

        /// <summary>
        /// 使得矩形以X为水平增量，Y为高度增量，向外扩展
        /// <para>例如矩形为(0，0， 100，50) 调用此方法，传入20，20，得到的矩形为(-20, -20, 140, 90)</para>
        /// </summary>
        /// <param name="target">需要扩展的矩形</param>
        /// <param name="x">水平增量</param>
        /// <param name="y">垂直增量</param>
        public static RectangleF InflateNew(this RectangleF target, float x, float y)
        {
            target.Inflate(x, y);
            return target;
        }
    }
}
