using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint.Tools
{
    /// <summary>
    /// Move: drags the selected pixels of the active layer (all of it when nothing is selected),
    /// leaving transparency where they were; the selection moves with them. Each drag is one
    /// history step.
    /// </summary>
    public class MoveTool : h.ToolBase
    {
        private bool moving;
        private Point start;
        private GraphicsPath startSelection;

        public MoveTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, null, Strings.MoveTool_Name, Strings.MoveTool_HelpText, 'm', false, ToolBarConfigItems.None)
        {
        }

        protected override Cursor OnGetCursor()
        {
            return Cursors.SizeAll;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !(GetActiveLayer() is BitmapLayer))
            {
                return;
            }
            this.moving = true;
            this.start = e.Location;
            this.startSelection = GetSelection().CreatePath();
            SaveRegion(null, GetActiveLayer().Bounds);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.moving)
            {
                MoveTo(e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.moving)
            {
                return;
            }
            MoveTo(e.Location);
            this.moving = false;
            if (e.Location != this.start)
            {
                using (PdnRegion whole = new PdnRegion(GetActiveLayer().Bounds))
                {
                    GetHistory().PushNewMemento(new BitmapHistoryMemento(Name, Image, GetDocumentWorkspace(), GetActiveLayerIndex(), whole, GetScratchSurface()));
                }
            }
            ClearSavedMemory();
        }

        /// <summary>
        /// Draws the layer as it was before the drag with the selected part moved by the pointer's
        /// offset.
        /// </summary>
        private void MoveTo(Point to)
        {
            BitmapLayer layer = (BitmapLayer)GetActiveLayer();
            Surface original = GetScratchSurface();
            Size offset = new Size(to.X - this.start.X, to.Y - this.start.Y);
            GraphicsPath area = this.startSelection != null ? (GraphicsPath)this.startSelection.Clone() : new GraphicsPath();
            if (this.startSelection == null)
            {
                area.AddRectangle(layer.Bounds);
            }
            using (area)
            using (Region moved = new Region(area))
            using (Graphics g = Graphics.FromImage(layer.Surface.Bitmap))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.DrawImageUnscaled(original.Bitmap, 0, 0);
                g.SetClip(moved, CombineMode.Replace);
                g.Clear(Color.Transparent);
                moved.Translate(offset.Width, offset.Height);
                g.SetClip(moved, CombineMode.Replace);
                g.DrawImageUnscaled(original.Bitmap, offset.Width, offset.Height);
                if (this.startSelection != null)
                {
                    GraphicsPath movedPath = (GraphicsPath)this.startSelection.Clone();
                    using (Matrix matrix = new Matrix())
                    {
                        matrix.Translate(offset.Width, offset.Height);
                        movedPath.Transform(matrix);
                    }
                    GetSelection().Restore(movedPath);
                }
            }
            layer.Invalidate();
            Update();
        }
    }
}
