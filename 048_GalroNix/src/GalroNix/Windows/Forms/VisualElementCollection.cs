/*
 * A typed list of IVisualElement items that belongs to a CollapsableMenuStrip. The string and
 * image Add overloads build each item from the owner's ItemTemplate as a RibbonMenuButton. The
 * insert, set and clear hooks then attach each new element to the owner and have the owner lay
 * itself out again.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Design;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms
{
    [Editor("GalroNix.Windows.Forms.Design.VisualElementCollectionEditor", typeof(UITypeEditor))]
    public class VisualElementCollection : GenericCollectionBase<IVisualElement>
    {
        /// <summary>
        /// The strip that every added element is attached to and that is laid out again after each
        /// change.
        /// </summary>
        CollapsableMenuStrip owner;

        public VisualElementCollection(CollapsableMenuStrip c)
        {
            this.owner = c;
        }

        /// <summary>
        /// Leaves Owner null.
        /// </summary>
        public VisualElementCollection()
        {
        }

        public CollapsableMenuStrip Owner
        {
            get
            {
                return owner;
            }
        }


        /// <summary>
        /// The template's copy is cast to RibbonMenuButton before its Text is set.
        /// </summary>
        public IVisualElement Add(string sText)
        {
            var item = owner.ItemTemplate.CreateTemplate() as RibbonMenuButton;
            item.Text = sText;
            return AddItem(item);
        }

        /// <summary>
        /// The first argument becomes Title and the second becomes Text; the overload with an image
        /// does the same.
        /// </summary>
        public IVisualElement Add(string sText, string sDescription)
        {
            var item = owner.ItemTemplate.CreateTemplate() as RibbonMenuButton;
            item.Text = sDescription;
            item.Title = sText;
            return AddItem(item);
        }

        public IVisualElement Add(string sText, string sDescription, Image img)
        {
            var item = owner.ItemTemplate.CreateTemplate() as RibbonMenuButton;
            item.Text = sDescription;
            item.Title = sText;
            item.Image = img;
            return AddItem(item);
        }

        public IVisualElement Add(string sText, Image img)
        {
            var item = owner.ItemTemplate.CreateTemplate() as RibbonMenuButton;
            item.Text = sText;
            item.Image = img;
            return AddItem(item);
        }

        /// <summary>
        /// Adding to List runs the OnInsertComplete hook below, so the owner is wired up there and
        /// not here.
        /// </summary>
        protected IVisualElement AddItem(IVisualElement item)
        {
            List.Add(item);
            return item;
        }

        public IVisualElement Add(IVisualElement item)
        {
            List.Add(item);
            return item;
        }

        /// <summary>
        /// Items that are not IVisualElement return early, so the base hook is skipped for them.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            IVisualElement item = value as IVisualElement;
            if (item == null)
            {
                return;
            }
            // The owner is set before PerformLayout runs, so the new element is part of that
            // layout pass.
            item.ElementContainer = owner;
            owner.PerformLayout();
            base.OnInsertComplete(index, value);
        }

        /// <summary>
        /// Replacing an item at an index wires the new value the same way an insert does; the old
        /// value is left as it was.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            IVisualElement item = newValue as IVisualElement;
            if (item == null)
            {
                return;
            }
            item.ElementContainer = owner;
            owner.PerformLayout();
            base.OnSetComplete(index, oldValue, newValue);
        }


        /// <summary>
        /// After a clear, only a relayout is needed, because no element remains to attach.
        /// </summary>
        protected override void OnClearComplete()
        {
            owner.PerformLayout();
            base.OnClearComplete();
        }
    }
}
