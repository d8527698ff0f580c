/*
 * Paints a scroll thumb from a thumbColors array that the caller fills. It draws a horizontal
 * gradient from entry 1 to entry 2 over the bounds shrunk by one pixel, then calls a hook for
 * subclasses, then a vertical line in entry 3 on the inner right edge, and finally an anti-aliased
 * rounded border in entry 0. ThumbVerticalNormalVisual fills the hook with a three-stop gradient
 * of entries 4, 6 and 5, so it needs at least seven colours where the base needs four.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.Drawing;

using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 滚动块效果。
    /// </summary>
    public class ThumbVerticalVisual : IVisual
    {
        /// <summary>
        /// 滚动块面板色。
        /// </summary>
        public Color[] thumbColors;

        protected virtual void PaintBack(Graphics graphics,
            Rectangle bounds, Rectangle innerRect)
        {
        }

        #region VisualBase 成员

        public void Paint(Graphics graphics, Rectangle bounds)
        {
            // Empty bounds draw nothing at all, not even the border.
            if (SizeUtils.IsEmpty(bounds)) return; //不绘制

            Rectangle r = bounds;
            // For example, bounds (0,0,12,40) give r = (1,1,10,38) and r1 = (1,1,10,39), one pixel
            // taller.
            r.Inflate(-1, -1); //缩小范围

            Rectangle r1 = r; //内部边缘范围
            r1.Height += 1;
            if (!SizeUtils.IsEmpty(r1)) //如何不为空，
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(r1,
                    thumbColors[1], thumbColors[2], LinearGradientMode.Horizontal))
                {
                    graphics.FillRectangle(brush, r1);
                }

                // r1 is moved to start at its own right edge with its width kept, so in the
                // example it becomes (11,1,10,39) before it is passed to PaintBack.
                r1.X = r1.Right;

                this.PaintBack(graphics, r1, r);
            }

            using (Pen linePen = new Pen(thumbColors[3]))
            {
                graphics.DrawLine(linePen, r.Right, r.Y, r.Right, r.Bottom);
            }

            // AntiAlias stays set on the caller's Graphics after this method returns.
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawRoundBorder(bounds, 2, 2, thumbColors[0]);
        }

        #endregion
    }

    /// <summary>
    /// 为竖直滚动块提供的正常颜色状态的的效果。
    /// </summary>
    public class ThumbVerticalNormalVisual : ThumbVerticalVisual
    {
        /// <summary>
        /// Called only when the inner rectangle was not empty. It fills the shifted rectangle it
        /// receives.
        /// </summary>
        protected override void PaintBack(Graphics graphics,
            Rectangle r, Rectangle innerRect)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(r,
                thumbColors[4], thumbColors[5], LinearGradientMode.Horizontal))
            {
                // Stops at 0, 0.5 and 1 put entry 6 in the middle. InterpolationColors replaces
                // the two end colours given to the constructor.
                brush.InterpolationColors = new ColorBlend(3)
                {
                    Colors = new Color[]
                    {
                        thumbColors[4] ,
                        thumbColors[6] , 
                        thumbColors[5] 
                    },
                    Positions = new float[] { 0f, 0.5f, 1f }
                };
                
                graphics.FillRectangle(brush, r);
            }
        }
    }
}
