using System;

namespace GalroNix.Framework
{
    public delegate void HistoryEventHandler(object sender, HistoryEventArgs e);

    /// <summary>
    /// Tells which action was undone or redone.
    /// </summary>
    public class HistoryEventArgs : EventArgs
    {
        public HistoryEventArgs(IHistoryAction action, bool isUndo)
        {
            Action = action;
            IsUndo = isUndo;
        }

        public IHistoryAction Action { get; private set; }

        public bool IsUndo { get; private set; }
    }
}
