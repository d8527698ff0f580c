using System;
using System.Collections.Generic;

namespace GalroNix.Framework
{
    /// <summary>
    /// A session of history actions undone together, the last recorded first. Groups nest through
    /// <see cref="Parent"/>.
    /// </summary>
    public class HistoryActionGroup : IHistoryAction
    {
        private List<IHistoryAction> actions = new List<IHistoryAction>();

        public HistoryActionGroup(HistoryManager manager, HistoryActionGroup parent)
        {
            Manager = manager;
            Parent = parent;
        }

        public HistoryManager Manager { get; private set; }

        public HistoryActionGroup Parent { get; private set; }

        public string Name { get; set; }

        public bool IsEmpty
        {
            get { return actions.Count == 0; }
        }

        public void Add(IHistoryAction action)
        {
            actions.Add(action);
        }

        public void Add(Action undo)
        {
            actions.Add(new HistoryDelegateAction(undo));
        }

        /// <summary>
        /// Drops nested groups that recorded nothing.
        /// </summary>
        public void Trim()
        {
            actions.RemoveAll(a => a is HistoryActionGroup && ((HistoryActionGroup)a).IsEmpty);
        }

        public bool CanUndo
        {
            get { return !IsEmpty; }
        }

        public bool CanRedo
        {
            get { return false; }
        }

        public void Undo()
        {
            for (int i = actions.Count - 1; i >= 0; i--)
            {
                if (actions[i].CanUndo)
                    actions[i].Undo();
            }
        }

        public void Redo()
        {
            throw new NotSupportedException();
        }
    }
}
