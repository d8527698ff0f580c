using System.Drawing;

namespace GalroNix.WePaint.Tools
{
    /// <summary>
    /// Paintbrush: draws along the pointer's path with the pen.
    /// </summary>
    public class SecondPaintTool : PaintToolBase
    {
        public SecondPaintTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, Strings.PaintBrushTool_Name, Strings.PaintBrushTool_HelpText)
        {
        }

        protected override bool Freehand
        {
            get { return true; }
        }

        protected override void DrawShape(Graphics g, Pen pen, Point from, Point to)
        {
            if (from == to)
            {
                g.FillEllipse(pen.Brush, to.X - pen.Width / 2, to.Y - pen.Width / 2, pen.Width, pen.Width);
            }
            else
            {
                g.DrawLine(pen, from, to);
            }
        }
    }

    /// <summary>
    /// Rectangle: draws the outline of the rectangle dragged.
    /// </summary>
    public class ThirdPaintTool : PaintToolBase
    {
        public ThirdPaintTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, Strings.RectangleTool_Name, Strings.RectangleTool_HelpText)
        {
        }

        protected override void DrawShape(Graphics g, Pen pen, Point from, Point to)
        {
            g.DrawRectangle(pen, GalroNix.Drawing.RectangleUtils.PointsToRectangle(from, to));
        }
    }

    /// <summary>
    /// Line: draws a straight line from the press to the pointer.
    /// </summary>
    public class FourthPaintTool : PaintToolBase
    {
        public FourthPaintTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, Strings.LineTool_Name, Strings.LineTool_HelpText)
        {
        }

        protected override void DrawShape(Graphics g, Pen pen, Point from, Point to)
        {
            g.DrawLine(pen, from, to);
        }
    }

    /// <summary>
    /// Ellipse: draws the outline of the ellipse in the rectangle dragged.
    /// </summary>
    public class FifthPaintTool : PaintToolBase
    {
        public FifthPaintTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, Strings.EllipseTool_Name, Strings.EllipseTool_HelpText)
        {
        }

        protected override void DrawShape(Graphics g, Pen pen, Point from, Point to)
        {
            g.DrawEllipse(pen, GalroNix.Drawing.RectangleUtils.PointsToRectangle(from, to));
        }
    }

    /// <summary>
    /// Pencil: draws one-pixel lines along the pointer's path, without antialiasing.
    /// </summary>
    public class SixthPaintTool : PaintToolBase
    {
        public SixthPaintTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, Strings.PencilTool_Name, Strings.PencilTool_HelpText)
        {
        }

        protected override bool Freehand
        {
            get { return true; }
        }

        protected override float GetPenWidth()
        {
            return 1;
        }

        protected override bool GetAntiAliasing()
        {
            return false;
        }

        protected override void DrawShape(Graphics g, Pen pen, Point from, Point to)
        {
            if (from == to)
            {
                g.FillRectangle(pen.Brush, to.X, to.Y, 1, 1);
            }
            else
            {
                g.DrawLine(pen, from, to);
            }
        }
    }
}
