/*
 * Routes drag-and-drop events from a ToolStrip to per-item binders, so items registered through
 * AddItemDragger can react to drags. Setting Strip, directly or through Bind, detaches the
 * handlers from the previous strip, enables AllowDrop and attaches the four drag handlers to the
 * new one. On each drag event the cursor point is hit-tested to find the item under it. The
 * matching binder gets the event and the others are unhighlighted.
 */
using System;
using System.Collections.Generic;
using WinForms = System.Windows.Forms;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace GalroNix.Windows.Forms.ToolStripServices
{
    public class ToolStripItemsDragManager
    {
        protected ToolStrip strip;

        #region properties

        /// <summary>
        /// Binders are searched in order, so an item added twice gets DragOver only on its first
        /// binder, while DragDrop raises on every binder for it.
        /// </summary>
        public List<ToolStripItemDragDropBinder> ItemDragBinders = new List<ToolStripItemDragDropBinder>();

        #endregion

        #region constructors

        public ToolStripItemsDragManager()
        {
        }

        public ToolStripItemsDragManager(ToolStrip strip)
        {
            Strip = strip;
        }

        #endregion

        protected ToolStripItemDragDropBinder GetBinderByItem(ToolStripItem item)
        {
            foreach (var b in ItemDragBinders)
                if (b.Item == item)
                    return b;
            return null;
        }

        /// <summary>
        /// Appends without checking for an existing binder for the item, and returns it so the
        /// caller can subscribe to it.
        /// </summary>
        public ToolStripItemDragDropBinder AddItemDragger(ToolStripItem item, string hightlightText = null, Color? highlightColor = null)
        {
            var binder = new ToolStripItemDragDropBinder(item, hightlightText, highlightColor);
            ItemDragBinders.Add(binder);
            return binder;
        }

        #region properties


        public ToolStrip Strip
        {
            get { return strip; }
            set
            {
                // Returning on the same strip keeps the handlers from being attached twice.
                if (strip == value)
                    return;

                // The old strip's handlers are removed so it stops forwarding drags here.
                if (strip != null)
                {
                    strip.DragEnter -= strip_DragEnter;
                    strip.DragLeave -= strip_DragLeave;
                    strip.DragOver -= strip_DragOver;
                    strip.DragDrop -= strip_DragDrop;
                }

                strip = value;

                if (strip != null)
                {
                    strip.AllowDrop = true;
                    strip.DragEnter += strip_DragEnter;
                    strip.DragLeave += strip_DragLeave;
                    strip.DragOver += strip_DragOver;
                    strip.DragDrop += strip_DragDrop;
                }
            }
        }
        #endregion

        #region public

        public void Bind(ToolStrip strip)
        {
            Strip = strip;
        }

        #endregion

        #region default event handlers

        private void strip_DragDrop(object sender, DragEventArgs e)
        {
            // Event coordinates are in screen space, so they are converted to client space before
            // hit-testing. Over empty space GetItemAt gives null, which matches no binder.
            var item = strip.GetItemAt(strip.PointToClient(new Point(e.X, e.Y)));
            foreach (var binder in ItemDragBinders)
            {
                binder.Unhighlight();
                if (binder.Item == item)
                    binder.RaiseDragDrop(e);
            }
        }

        private void strip_DragOver(object sender, DragEventArgs e)
        {
            var item = strip.GetItemAt(strip.PointToClient(new Point(e.X, e.Y)));
            var binder = GetBinderByItem(item);

            // Only the binder under the cursor stays highlighted as the drag moves between items.
            foreach (var b in ItemDragBinders)
                if (b != binder)
                    b.Unhighlight();
            
            if (binder != null)
                binder.OnDragOver(e);
            else
                e.Effect = DragDropEffects.None;
        }

        private void strip_DragLeave(object sender, EventArgs e)
        {
            foreach (var b in ItemDragBinders)
                b.Unhighlight();
        }

        private void strip_DragEnter(object sender, DragEventArgs e)
        {
            // Any effect is accepted on entry, and DragOver then sets it per item.
            e.Effect = DragDropEffects.All;
        }
        #endregion
    }
}
