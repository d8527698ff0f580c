using System.Drawing.Drawing2D;

namespace GalroNix.WePaint.HistoryMementos
{
    /// <summary>
    /// Keeps a workspace's whole document (with the active layer and the selection) as it was
    /// before the workspace was given a changed one; undoing puts it back.
    /// </summary>
    public class DocumentHistoryMemento : HistoryMemento
    {
        private readonly cx.DocumentWorkspace workspace;
        private readonly Document document;
        private readonly int activeLayerIndex;
        private readonly GraphicsPath selection;

        public DocumentHistoryMemento(string name, ImageResource image, cx.DocumentWorkspace workspace)
            : base(name, image)
        {
            this.workspace = workspace;
            this.document = workspace.Document;
            this.activeLayerIndex = workspace.ActiveLayerIndex;
            this.selection = workspace.Selection.CreatePath();
        }

        protected override l.ActionResult OnUndo()
        {
            DocumentHistoryMemento redo = new DocumentHistoryMemento(Name, Image, this.workspace);
            this.workspace.Document = this.document;
            this.workspace.ActiveLayer = this.document.Layers[System.Math.Min(this.activeLayerIndex, this.document.Layers.Count - 1)];
            this.workspace.Selection.Restore(this.selection);
            return redo;
        }
    }
}
