using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms.ShapeRaters
{
    public enum eShape
    {
        Star
    }

    public enum eShapeNumberShow
    {
        None,
        All
    }

    /// <summary>
    /// Draws a row of MaxRating shapes inside the host's content bounds, filled up to the shown
    /// rating, and turns an x position into a rating.
    /// </summary>
    public class RateShapeVisualElement
    {
        private readonly IRateShapeVisualElementHost host;

        private float radiusOuter = 10;
        private float radiusInner;
        private int shapeGap = 4;
        private eShape shape = eShape.Star;
        private Color shapeColorEmpty = Color.Transparent;
        private Color shapeColorHover = Color.LightCoral;
        private Color shapeColorFill = Color.Yellow;
        private bool highlightRateHover;
        private bool highlightRateFill;
        private Color shapeBorderFilledColor = Color.Blue;
        private Color shapeBorderEmptyColor = Color.LightBlue;
        private Color shapeBorderHoverColor = Color.Blue;
        private int shapeBorderWidth = 1;
        private eShapeNumberShow shapeNumberShow = eShapeNumberShow.None;
        private Color shapeNumberColor = Color.Black;
        private Font shapeNumberFont = new Font("Arial", 8f);
        private Point shapeNumberIndent = Point.Empty;

        public RateShapeVisualElement(IRateShapeVisualElementHost host)
        {
            this.host = host;
        }

        public float RadiusOuter { get { return radiusOuter; } set { radiusOuter = value; host.Invalidate(); } }
        public float RadiusInner { get { return radiusInner; } set { radiusInner = value; host.Invalidate(); } }
        public int ShapeGap { get { return shapeGap; } set { shapeGap = value; host.Invalidate(); } }
        public eShape Shape { get { return shape; } set { shape = value; host.Invalidate(); } }
        public Color ShapeColorEmpty { get { return shapeColorEmpty; } set { shapeColorEmpty = value; host.Invalidate(); } }
        public Color ShapeColorHover { get { return shapeColorHover; } set { shapeColorHover = value; host.Invalidate(); } }
        public Color ShapeColorFill { get { return shapeColorFill; } set { shapeColorFill = value; host.Invalidate(); } }
        public bool HighlightRateHover { get { return highlightRateHover; } set { highlightRateHover = value; host.Invalidate(); } }
        public bool HighlightRateFill { get { return highlightRateFill; } set { highlightRateFill = value; host.Invalidate(); } }
        public Color ShapeBorderFilledColor { get { return shapeBorderFilledColor; } set { shapeBorderFilledColor = value; host.Invalidate(); } }
        public Color ShapeBorderEmptyColor { get { return shapeBorderEmptyColor; } set { shapeBorderEmptyColor = value; host.Invalidate(); } }
        public Color ShapeBorderHoverColor { get { return shapeBorderHoverColor; } set { shapeBorderHoverColor = value; host.Invalidate(); } }
        public int ShapeBorderWidth { get { return shapeBorderWidth; } set { shapeBorderWidth = value; host.Invalidate(); } }
        public eShapeNumberShow ShapeNumberShow { get { return shapeNumberShow; } set { shapeNumberShow = value; host.Invalidate(); } }
        public Color ShapeNumberColor { get { return shapeNumberColor; } set { shapeNumberColor = value; host.Invalidate(); } }
        public Font ShapeNumberFont { get { return shapeNumberFont; } set { shapeNumberFont = value; host.Invalidate(); } }
        public Point ShapeNumberIndent { get { return shapeNumberIndent; } set { shapeNumberIndent = value; host.Invalidate(); } }

        int ShapeWidth
        {
            get { return (int)Math.Ceiling(radiusOuter * 2); }
        }

        /// <summary>
        /// The row of shapes: at the left of the content bounds, centred vertically.
        /// </summary>
        public Rectangle GetShapesBounds(object context, RateShapeInfo rateInfo)
        {
            Rectangle content = host.GetContainerContentBounds(context);
            int count = rateInfo.MaxRating;
            int width = count * ShapeWidth + Math.Max(0, count - 1) * shapeGap;
            return new Rectangle(content.X, content.Y + (content.Height - ShapeWidth) / 2, width, ShapeWidth);
        }

        /// <summary>
        /// The rating for a point at x: the number of the shape under it, 1 for the first.
        /// </summary>
        public int GetRate(int x, object context, RateShapeInfo rateInfo)
        {
            Rectangle bounds = GetShapesBounds(context, rateInfo);
            int rate = (x - bounds.X) / (ShapeWidth + shapeGap) + 1;
            return Math.Max(0, Math.Min(rateInfo.MaxRating, rate));
        }

        public void PaintElement(Graphics graphics, RateShapeInfo rateInfo, object context)
        {
            Rectangle bounds = GetShapesBounds(context, rateInfo);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            for (int i = 0; i < rateInfo.MaxRating; i++)
            {
                RectangleF cell = new RectangleF(bounds.X + i * (ShapeWidth + shapeGap), bounds.Y, ShapeWidth, ShapeWidth);
                bool filled = i < rateInfo.VisualRating;
                Color fill = !filled ? shapeColorEmpty : rateInfo.IsHovering ? shapeColorHover : shapeColorFill;
                Color border = !filled ? shapeBorderEmptyColor : rateInfo.IsHovering ? shapeBorderHoverColor : shapeBorderFilledColor;

                using (GraphicsPath path = CreateStar(cell))
                {
                    using (Brush brush = new SolidBrush(fill))
                        graphics.FillPath(brush, path);
                    bool highlight = filled && (rateInfo.IsHovering ? highlightRateHover : highlightRateFill) && i == rateInfo.VisualRating - 1;
                    using (Pen pen = new Pen(border, highlight ? shapeBorderWidth + 1 : shapeBorderWidth))
                        graphics.DrawPath(pen, path);
                }

                if (shapeNumberShow != eShapeNumberShow.None)
                {
                    using (Brush brush = new SolidBrush(shapeNumberColor))
                    using (StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    {
                        cell.Offset(shapeNumberIndent.X, shapeNumberIndent.Y);
                        graphics.DrawString((i + 1).ToString(), shapeNumberFont, brush, cell, format);
                    }
                }
            }
        }

        GraphicsPath CreateStar(RectangleF cell)
        {
            float outer = radiusOuter;
            float inner = radiusInner > 0 ? radiusInner : outer * 0.4f;
            PointF center = new PointF(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            PointF[] points = new PointF[10];
            for (int i = 0; i < 10; i++)
            {
                double angle = -Math.PI / 2 + i * Math.PI / 5;
                float r = i % 2 == 0 ? outer : inner;
                points[i] = new PointF(center.X + (float)(r * Math.Cos(angle)), center.Y + (float)(r * Math.Sin(angle)));
            }
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(points);
            return path;
        }
    }
}
