using System.Windows.Forms;
using GalroNix.WePaint.HistoryMementos;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// A tool that sets the selection from the active layer's pixels: on a press it is handed the
    /// selection and the layer's surface (轢), on the release also a blank surface of the
    /// document's size to mark pixels in (OnMouseRelease). Before changing the selection it
    /// records it for undo (ﱫ, FinishTokens).
    /// </summary>
    public abstract class ToolBase : h.ToolBase
    {
        /// <summary>
        /// A tool that is not on a workspace: only its name and image are asked for.
        /// </summary>
        protected ToolBase()
            : this(null, null)
        {
        }

        protected ToolBase(Layer layer, cx.DocumentWorkspace workspace)
            : base(workspace, null, null, null, '\0', false, ToolBarConfigItems.None)
        {
        }

        protected virtual void 轢(Selection selection, Surface surface)
        {
        }

        protected virtual void OnMouseRelease(Selection outputSelection, Surface canvas, Surface current)
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                轢(GetSelection(), ((BitmapLayer)GetActiveLayer()).Surface);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                using (Surface current = new Surface(GetDocumentWorkspace().Document.Size))
                {
                    OnMouseRelease(GetSelection(), ((BitmapLayer)GetActiveLayer()).Surface, current);
                }
            }
        }

        /// <summary>
        /// Records the selection as it is, as the tool's history step.
        /// </summary>
        protected void ﱫ()
        {
            GetHistory().PushNewMemento(new SelectionHistoryMemento(Name, Image, GetDocumentWorkspace()));
        }

        protected void FinishTokens()
        {
            ﱫ();
        }
    }
}
