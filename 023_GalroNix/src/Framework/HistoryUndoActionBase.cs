/*
 * Base for history entries that can only be undone. Subclasses supply Undo and CanUndo, CanRedo is
 * always false, and Redo throws NotSupportedException.
 */
using System;

namespace GalroNix.Framework
{
    public abstract class HistoryUndoActionBase : IHistoryAction
    {
        #region IHistoryAction 成员

        public abstract void Undo();

        public void Redo()
        {
            throw new NotSupportedException();
        }

        public bool CanRedo
        {
            get { return false; }
        }

        public abstract bool CanUndo
        {
            get;
        }

        #endregion

        #region IActionEntry 成员

        public string Name { get; set; }
        #endregion
    }
}
