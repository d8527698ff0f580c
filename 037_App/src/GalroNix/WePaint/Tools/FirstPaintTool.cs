using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.WePaint.HistoryMementos;

namespace GalroNix.WePaint.Tools
{
    /// <summary>
    /// Rectangle select: the rectangle dragged becomes the selection; a click without dragging
    /// selects nothing. Each drag is one history step.
    /// </summary>
    public class FirstPaintTool : h.ToolBase
    {
        private bool selecting;
        private Point start;

        public FirstPaintTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, null, Strings.RectangleSelectTool_Name, Strings.RectangleSelectTool_HelpText, 's', false, ToolBarConfigItems.None)
        {
        }

        protected override Cursor OnGetCursor()
        {
            return Cursors.Cross;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            GetHistory().PushNewMemento(new SelectionHistoryMemento(Name, Image, GetDocumentWorkspace()));
            this.selecting = true;
            this.start = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.selecting)
            {
                Select(e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.selecting)
            {
                Select(e.Location);
                this.selecting = false;
            }
        }

        private void Select(Point to)
        {
            Rectangle rect = RectangleUtils.PointsToRectangle(this.start, to);
            if (rect.Width == 0 || rect.Height == 0)
            {
                GetSelection().Reset();
            }
            else
            {
                GetSelection().SelectExclusive(rect);
            }
        }
    }
}
