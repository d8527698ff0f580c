/*
 * Adapts a delegate to IStyleable: Update runs the stored Action when it is set, and the object
 * never reports itself disposed.
 */
using System;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class ActionStyleable : IStyleable
    {
        public Action Action;
        public virtual bool IsDisposed
        {
            get { return false; }
        }
        public ActionStyleable(Action action)
        { Action = action; }

        public void Update()
        {
            if (Action != null) Action();
        }
    }
}
