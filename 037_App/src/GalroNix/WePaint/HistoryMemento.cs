namespace GalroNix.WePaint
{
    /// <summary>
    /// An undoable step of a document's history (see l.ActionResult).
    /// </summary>
    public abstract class HistoryMemento : l.ActionResult
    {
        protected HistoryMemento(string name, ImageResource image)
            : base(name, image)
        {
        }
    }
}
