using GalroNix.Framework;
using GalroNix.WePaint;

namespace l
{
    /// <summary>
    /// One undoable step: its name and icon, and how to undo it. Undoing returns the step that
    /// redoes it, which the history keeps for Redo.
    /// </summary>
    public abstract class ActionResult : IHistoryAction
    {
        private readonly string name;
        private readonly ImageResource image;

        protected ActionResult(string name, ImageResource image)
        {
            this.name = name;
            this.image = image;
        }

        public string Name
        {
            get { return this.name; }
        }

        public ImageResource Image
        {
            get { return this.image; }
        }

        /// <summary>
        /// The history this step was pushed to; the redo step goes there too.
        /// </summary>
        internal HistoryStack History { get; set; }

        /// <summary>
        /// Undoes the step and returns the step that redoes it (or null).
        /// </summary>
        protected abstract ActionResult OnUndo();

        public ActionResult PerformUndo()
        {
            return OnUndo();
        }

        bool IHistoryAction.CanUndo
        {
            get { return true; }
        }

        bool IHistoryAction.CanRedo
        {
            get { return false; }
        }

        void IHistoryAction.Undo()
        {
            ActionResult redo = PerformUndo();
            if (redo != null && History != null)
            {
                History.PushNewMemento(redo);
            }
        }

        void IHistoryAction.Redo()
        {
            throw new System.NotSupportedException();
        }
    }
}
