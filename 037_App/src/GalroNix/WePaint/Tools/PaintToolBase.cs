using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.PresentationCore.Drawing;

namespace GalroNix.WePaint.Tools
{
    /// <summary>
    /// A tool that draws on the active layer with the pen, inside the selection: the left button
    /// in the primary colour, the right one in the secondary. Freehand tools draw along the
    /// pointer's path; the others draw one shape from the press to the pointer, redrawn as it
    /// moves. Each stroke is one history step.
    /// </summary>
    public abstract class PaintToolBase : h.ToolBase
    {
        private bool drawing;
        private MouseButtons button;
        private Point start;
        private Point last;
        private Rectangle lastShapeBounds;
        private readonly List<Rectangle> changed = new List<Rectangle>();

        protected PaintToolBase(cx.DocumentWorkspace documentWorkspace, string name, string helpText)
            : base(documentWorkspace, null, name, helpText, '\0', false, ToolBarConfigItems.Antialiasing | ToolBarConfigItems.Pen)
        {
        }

        /// <summary>
        /// True for tools that draw along the pointer's path.
        /// </summary>
        protected virtual bool Freehand
        {
            get { return false; }
        }

        protected virtual float GetPenWidth()
        {
            return GetAppEnvironment().PenInfo.Width;
        }

        protected virtual bool GetAntiAliasing()
        {
            return GetAppEnvironment().AntiAliasing;
        }

        /// <summary>
        /// Draws the tool's shape between the press and the pointer (for freehand tools, the
        /// segment from the last point).
        /// </summary>
        protected abstract void DrawShape(Graphics g, Pen pen, Point from, Point to);

        protected override Cursor OnGetCursor()
        {
            return Cursors.Cross;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.drawing || (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) || !(GetActiveLayer() is BitmapLayer))
            {
                return;
            }
            this.drawing = true;
            this.button = e.Button;
            this.start = this.last = e.Location;
            this.lastShapeBounds = Rectangle.Empty;
            Draw(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.drawing)
            {
                Draw(e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.drawing)
            {
                return;
            }
            Draw(e.Location);
            this.drawing = false;
            if (this.changed.Count > 0)
            {
                using (PdnRegion region = RegionUtils.RectanglesToRegion(this.changed.ToArray()))
                {
                    GetHistory().PushNewMemento(new BitmapHistoryMemento(Name, Image, GetDocumentWorkspace(), GetActiveLayerIndex(), region, GetScratchSurface()));
                }
            }
            this.changed.Clear();
            ClearSavedMemory();
        }

        private void Draw(Point to)
        {
            BitmapLayer layer = (BitmapLayer)GetActiveLayer();
            AppEnvironment environment = GetAppEnvironment();
            Color color = this.button == MouseButtons.Left ? environment.PrimaryColor : environment.SecondaryColor;
            using (Pen pen = environment.PenInfo.CreatePen(environment.BrushInfo, color, color))
            {
                pen.Width = GetPenWidth();
                pen.StartCap = pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                Point from = Freehand ? this.last : this.start;
                Rectangle bounds = RectangleUtils.PointsToRectangle(from, to);
                bounds.Inflate((int)Math.Ceiling(pen.Width) + 1, (int)Math.Ceiling(pen.Width) + 1);
                bounds.Intersect(layer.Bounds);
                if (!bounds.IsEmpty)
                {
                    SaveRegion(null, bounds);
                    this.changed.Add(bounds);
                }
                if (!Freehand && !this.lastShapeBounds.IsEmpty)
                {
                    // The shape drawn for the last position is taken back first.
                    layer.Surface.CopySurface(GetScratchSurface(), this.lastShapeBounds.Location, this.lastShapeBounds);
                    layer.Surface.Unlock();
                }
                using (PdnRegion clip = GetSelection().CreateRegion())
                using (Graphics g = Graphics.FromImage(layer.Surface.Bitmap))
                {
                    g.SetClip(clip.GetRegionReadOnly(), CombineMode.Replace);
                    g.SmoothingMode = GetAntiAliasing() ? SmoothingMode.AntiAlias : SmoothingMode.None;
                    DrawShape(g, pen, from, to);
                }
                layer.Invalidate(this.lastShapeBounds.IsEmpty ? bounds : Rectangle.Union(bounds, this.lastShapeBounds));
                this.lastShapeBounds = bounds;
                this.last = to;
            }
            Update();
        }
    }
}
