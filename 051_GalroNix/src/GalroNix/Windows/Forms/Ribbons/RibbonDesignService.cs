/*
 * Holds the current ribbon designer in a public static field, and draws a dotted black rectangle
 * around given bounds as a design-time selection adornment.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class RibbonDesignService
    {
        /// <summary>
        /// 当前Ribbon控件设计器
        /// </summary>
        public static IRibbonDesigner Current;

        internal static void PaintSelectAdornment(Graphics graphics, Rectangle bounds)
        {
            // The pen is disposed once the rectangle is drawn, so each call creates a fresh one.
            using (Pen pen = new Pen(Color.Black))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                graphics.DrawRectangle(pen, bounds);
            }
        }
    }
}
