using System.Drawing.Drawing2D;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint.HistoryMementos
{
    /// <summary>
    /// Keeps the selection as it was before a change; undoing puts it back.
    /// </summary>
    public class SelectionHistoryMemento : HistoryMemento
    {
        private readonly cw.ActionContext context;
        private readonly GraphicsPath path;

        public SelectionHistoryMemento(string name, ImageResource image, cw.ActionContext context)
            : base(name, image)
        {
            this.context = context;
            this.path = context.Selection.CreatePath();
        }

        protected override l.ActionResult OnUndo()
        {
            SelectionHistoryMemento redo = new SelectionHistoryMemento(Name, Image, this.context);
            this.context.Selection.Restore(this.path);
            return redo;
        }
    }
}
