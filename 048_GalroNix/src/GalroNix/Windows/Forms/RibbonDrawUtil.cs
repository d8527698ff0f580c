/*
 * Static helpers for drawing a rounded, vertically shaded box. A path of four corner arcs is built
 * from a VectorRect, filled with a four-stop vertical gradient, then outlined. The overload that
 * takes bounds and a border color is the full sequence: it shrinks the rectangle, builds the path,
 * fills it, draws the border and disposes the path. The lower-level overloads let callers supply
 * their own path or colors.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.Drawing.Colors;

namespace GalroNix.Windows.Forms
{
    public static class RibbonDrawUtil
    {
        public static ColorInfo RibbonHighlightColorInfo = new ColorInfo();

        /// <summary>
        /// Shrinks width and height by one so a one-pixel stroke along the right and bottom edges
        /// stays inside the original area; a 100x20 box becomes 99x19.
        /// </summary>
        public static Rectangle InnerBounds(Rectangle bounds)
        {
            Point p1 = new Point(bounds.Location.X, bounds.Location.Y);
            Size s1 = new Size(bounds.Width - 1, bounds.Height - 1);
            return new Rectangle(p1, s1);
        }

        /// <summary>
        /// The caller owns the returned GraphicsPath and must dispose it.
        /// </summary>
        public static GraphicsPath GenerateArcPath(Rectangle bounds, VectorRect vectorRect)
        {
            GraphicsPath path = new GraphicsPath();
            DrawArc(bounds, path, vectorRect);
            return path;
        }

        public static void DrawArc(Rectangle bounds, GraphicsPath path, int radius)
        {
            DrawArc(bounds, path, new VectorRect(radius));
        }

        /// <summary>
        /// Each AddArc takes a square bounding box whose side is that corner's VectorRect value, so
        /// the value acts as a diameter. Corners are added clockwise from top-left, and
        /// GraphicsPath joins consecutive arcs with straight edges. Example: with Width 99, Height
        /// 19 and BottomRight 8, that arc's box sits at 91,11 and ends at 99,19.
        /// </summary>
        public static void DrawArc(Rectangle bounds, GraphicsPath path, VectorRect vectorRect)
        {
            path.AddArc(bounds.X, bounds.Y, vectorRect.TopLeft, vectorRect.TopLeft, 180, 90);
            path.AddArc(bounds.Width - vectorRect.TopRight, bounds.Y, vectorRect.TopRight, vectorRect.TopRight, 270, 90);
            path.AddArc(bounds.Width - vectorRect.BottomRight, bounds.Height - vectorRect.BottomRight, vectorRect.BottomRight, vectorRect.BottomRight, 0, 90);
            path.AddArc(bounds.X, bounds.Height - vectorRect.BottomLeft, vectorRect.BottomLeft, vectorRect.BottomLeft, 90, 90);

            // CloseFigure adds the left edge, from the end of the bottom-left arc back to the
            // start of the top-left arc.
            path.CloseFigure();
        }

        public static void DrawBorder(Graphics graphics, Color color, GraphicsPath innerPath)
        {
            graphics.DrawPath(new Pen(color, 0.9f), innerPath);
        }
        public static void DrawMainGradient(Graphics graphics, bool active, ColorInfo colorInfo, Rectangle bounds, VectorRect radiusVector, Color borderColor)
        {
            Rectangle innerBounds = RibbonDrawUtil.InnerBounds(bounds);
            using (GraphicsPath innerPath = GenerateArcPath(innerBounds, radiusVector))
            {
                // The fill is drawn before the border so the outline stays visible on top.
                DrawMainGradient(graphics, innerPath, active, colorInfo, innerBounds);
                DrawBorder(graphics, borderColor, innerPath);
            }
        }
        public static void DrawMainGradient(Graphics graphics, GraphicsPath innerPath, bool active, ColorInfo colorInfo, Rectangle innerBounds)
        {
            // Exactly four colors are needed, one for each of the four positions used by the
            // gradient overload.
            Color[] colors = new Color[4];
            if (!active)
            {
                colors[0] = ColorInfo.Add( colorInfo, 0, 35, 24, 9);
                colors[1] = ColorInfo.Add(colorInfo, 0, 13, 8, 3);
                // The unmodified base color is the third stop in both states; the other stops are
                // offsets from it made with ColorInfo.Add.
                colors[2] = colorInfo.ToColor();
                colors[3] = ColorInfo.Add(colorInfo, 0, 28, 29, 14);
            }
            else
            {
                colors[0] = ColorInfo.Add(colorInfo, 0, 0, 50, 100);
                colors[1] = ColorInfo.Add(colorInfo, 0, 0, 0, 30);
                colors[2] = colorInfo.ToColor();
                colors[3] = ColorInfo.Add(colorInfo, 0, 0, 50, 100);
            }

            DrawMainGradient(graphics, innerPath, colors, innerBounds);
        }
        public static void DrawMainGradient(Graphics graphics, GraphicsPath innerPath, Color[] colors, Rectangle innerBounds)
        {
            // The two Transparent colors are placeholders; the InterpolationColors assignment
            // below replaces them.
            using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(innerBounds, Color.Transparent, Color.Transparent, LinearGradientMode.Vertical))
            {
                // These positions put a quick change between the second and third colors. For a
                // 19-pixel-high box the stops fall near y 0, 5.7, 6.65 and 19. colors must have
                // the same length as this array.
                float[] relativeIntensities = { 0.0F, 0.3F, 0.35f, 1.0f };
                ColorBlend colorBlend = new ColorBlend();
                colorBlend.Colors = colors;
                colorBlend.Positions = relativeIntensities;
                linearGradientBrush.InterpolationColors = colorBlend;
                graphics.FillPath(linearGradientBrush, innerPath);
            }
        }
    }
}
