using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing
{
    /// <summary>
    /// Placing a path along a line, and its glow.
    /// </summary>
    public static class GraphicsPathEffects
    {
        /// <summary>
        /// Moves the path, drawn along +X from the origin, so that it starts at origin and runs
        /// towards directionPoint.
        /// </summary>
        public static void TranslateRotate(this GraphicsPath path, PointF origin, PointF directionPoint)
        {
            using (Matrix matrix = origin.GenerateMatrixToTranslateRotate(directionPoint))
                path.Transform(matrix);
        }

        /// <summary>
        /// A copy of the path moved one unit down and right, for its shadow.
        /// </summary>
        public static GraphicsPath MakeShadowPath(this GraphicsPath path)
        {
            GraphicsPath shadow = (GraphicsPath)path.Clone();
            shadow.Translate(1, 1);
            return shadow;
        }

        /// <summary>
        /// Paints a soft glow around the path: wide faint strokes inside narrower, stronger ones.
        /// </summary>
        public static void RenderPathGlow(this Graphics graphics, GraphicsPath path, Color color)
        {
            SmoothingMode oldMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for (int width = 6; width >= 1; width--)
            {
                using (var pen = new Pen(Color.FromArgb(24 * (7 - width), color), width * 2) { LineJoin = LineJoin.Round })
                    graphics.DrawPath(pen, path);
            }
            graphics.SmoothingMode = oldMode;
        }
    }
}
