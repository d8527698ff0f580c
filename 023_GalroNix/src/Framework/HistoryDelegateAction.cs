/*
 * History undo entry whose undo step is a stored delegate, and it counts as undoable only while
 * that delegate is set.
 */
using System;

namespace GalroNix.Framework {

    public class HistoryDelegateAction : HistoryUndoActionBase {

        /// <summary>
        /// Because this is a public field, it can be replaced or cleared after construction, and
        /// that also changes CanUndo.
        /// </summary>
        public Action Action;

        public HistoryDelegateAction( Action action ) {

            Action = action;
        }


        #region ImplementationMembers

        public override void Undo( ) {

            if ( Action != null ) {

                Action();
            }
        }

        public override bool CanUndo {

            get {

                return Action != null;
            }
        }

        #endregion

    }
}
