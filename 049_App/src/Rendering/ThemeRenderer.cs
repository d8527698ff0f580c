/*
 * Paints a breadcrumb bar's parts with GDI+: hover fills, outlines, bar borders and node
 * backgrounds. The colors are public static fields read on each call, so assigning one changes all
 * later drawing, also through Default. Each method disposes its own brush or pen, and outline
 * methods shrink the rectangle so the one-pixel line stays inside the bounds.
 */
using System.Drawing;

namespace App.Rendering
{
    /// <summary>
    /// Draws the breadcrumb navigation bar.
    /// </summary>
    public class ThemeRenderer : RendererBase
    {
        /// <summary>
        /// An already made instance of the <see cref="ThemeRenderer"/> class.
        /// </summary>
        public static ThemeRenderer Default = new ThemeRenderer();

        /// <summary>
        /// The color of all borders.
        /// </summary>
        public static Color BorderColor = Color.FromArgb(255, 226, 226, 226);

        /// <summary>
        /// The color of background for a mouse over.
        /// </summary>
        public static Color HoverFillColor = Color.FromArgb(50, 54, 138, 234);

        /// <summary>
        /// The background color of a node.
        /// </summary>
        public static Color BackgroundColor = Color.FromArgb(255, 244, 244, 244);

        /// <summary>
        /// The color of highlighted outlines.
        /// </summary>
        public static Color OutlineColor = Color.FromArgb(255, 54, 138, 234);

        /// <summary>
        /// Fills with the translucent hover color first so the outline lands on top.
        /// </summary>
        public void RenderDropArrowHover(Graphics g, Rectangle r)
        {
            using (var brush = new SolidBrush(HoverFillColor))
            {
                g.FillRectangle(brush, r);
            }

            {
                Color color = OutlineColor;
                using (var pen = new Pen(color, 1))
                {
                    Rectangle rectangle = r;
                    // A one-pixel outline of width w covers w plus one columns; taking off two
                    // ends it one column short, e.g. x=0, width 20 draws columns 0 and 18.
                    rectangle.Width -= 2;
                    rectangle.Height -= 1;
                    g.DrawRectangle(pen, rectangle);
                }
            }
        }

        public void RenderBarBorder(Graphics g, Rectangle r, bool showTop, bool showBottom)
        {
            // Nothing is drawn unless a flag is set; either flag outlines the whole rectangle.
            if (!(showTop || showBottom))
            {
                return;
            }

            r.Width -= 1;
            r.Height -= 1;

            Color color = BorderColor;
            // The bottom flag picks the color: with it the outline uses OutlineColor, with only
            // the top flag it uses BorderColor.
            if (showBottom)
            {
                color = OutlineColor;
            }

            using (var pen = new Pen(color, 1))
            {
                g.DrawRectangle(pen, r);
            }
        }

        public void RenderButtonBackground(Graphics g, Rectangle r)
        {
            using (var brush = new SolidBrush(HoverFillColor))
            {
                g.FillRectangle(brush, r);
            }
        }

        public void RenderButtonBorder(Graphics g, Rectangle r, bool hover)
        {
            Color color = OutlineColor;
            r.Width -= 1;
            r.Height -= 1;
            using (var pen = new Pen(color, 1))
            {
                g.DrawRectangle(pen, r);
            }
        }

        public void RenderNodeBackgroundOver(Graphics g, Rectangle r)
        {
            FillBackground(g, r, HoverFillColor);
        }

        protected void FillBackground(Graphics g, Rectangle r, Color color)
        {
            if ((r.Width == 0) || (r.Height == 0))
            {
                return;
            }

            using (var brush = new SolidBrush(color))
            {
                g.FillRectangle(brush, r);
            }
        }

        public void RenderNodeBackground(Graphics g, Rectangle r)
        {
            FillBackground(g, r, BackgroundColor);
        }

        public void RenderNodeBorder(Graphics g, Rectangle r, Color color)
        {
            // As in the other outline methods, e.g. a rectangle at x=0, width 20 gets its right
            // edge at column 19, the last one inside it.
            r.Width -= 1;
            r.Height -= 1;

            color = OutlineColor;

            using (var pen = new Pen(color, 1))
            {
                g.DrawRectangle(pen, r);
            }
        }
    }
}
