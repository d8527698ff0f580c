/*
 * Runs a Windows Forms drag-and-drop operation while a VisualCursor supplies the cursor shown
 * during the drag. BeginDragDrop subscribes to the owner's GiveFeedback event for the length of
 * the blocking DoDragDrop call. On each feedback it picks the first of Copy, Move or Link that
 * both the session and the current drag effect allow, stores it on the controller and shows the
 * controller's cursor. A finally block unsubscribes the handler and clears the controller, so
 * neither outlives the call.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.VisualCursors
{
    /// <summary>
    /// Управляет курсором при перетаскивании.
    /// </summary>
    public class DragDropSession : IDisposable
    {
        VisualCursor cursorController;
        /// <summary>
        /// The effects passed to BeginDragDrop; a candidate effect must lie within this mask as
        /// well as within the effect reported by feedback.
        /// </summary>
        DragDropEffects AllowEffects;
        void owner_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            // The order sets priority: if e.Effect is Copy|Move, Copy wins; if nothing matches,
            // DragEffect becomes None.
            TrySet(e.Effect, DragDropEffects.Copy, DragDropEffects.Move, DragDropEffects.Link);
            Cursor.Current = cursorController.CursorGenerator.Cursor;
        }

        private bool TrySet(DragDropEffects effects, params DragDropEffects[] allowEffects)
        {
            foreach (DragDropEffects allowEffect in allowEffects)
            {
                if (TrySet(effects, allowEffect)) return true;
            }

            cursorController.DragEffect = DragDropEffects.None;
            return false;
        }

        private bool TrySet(DragDropEffects effects, DragDropEffects effect)
        {
            if (Allow(effects, effect))
            {
                cursorController.DragEffect = effect;
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool Allow(DragDropEffects effects, DragDropEffects effect)
        {
            if (!Contains(AllowEffects, effect)) return false;
            if (!Contains(effects, effect)) return false; 
            return true;
        }

        private bool Contains(DragDropEffects effects, DragDropEffects effect)
        {
            // Tests that every bit of effect is set; for effect None this is always true.
            if ((effects & effect) == effect) return true;
            return false;
        }


        public static DragDropEffects DoDragDrop(VisualCursor cursorController, Control owner, object dataObject, DragDropEffects effect)
        {
            using (DragDropSession session = new DragDropSession())
            {
                return session.BeginDragDrop(cursorController, owner, dataObject, effect);
            }
        }

        public DragDropEffects BeginDragDrop(VisualCursor cursorController, Control owner, object dataObject, DragDropEffects effect)
        {
            owner.GiveFeedback += new GiveFeedbackEventHandler(owner_GiveFeedback);
            try
            {
                this.cursorController = cursorController;
                AllowEffects = effect;
                return owner.DoDragDrop(dataObject, effect);
            }
            finally
            {
                this.cursorController = null;
                owner.GiveFeedback -= new GiveFeedbackEventHandler(owner_GiveFeedback);
            }
        }

        public void Dispose()
        {
        }
    }
}
