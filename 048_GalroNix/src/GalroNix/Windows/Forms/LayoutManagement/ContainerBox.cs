/*
 * Wraps a WinForms control as a layoutable box whose items are sized and placed by a swappable
 * layout manager, which is a FlowLayout at first. Add and Remove keep the control's Controls
 * collection and the manager's item list in step. After EnableControlRegister, children added or
 * removed directly on the control are copied into the manager as well. The isAddingControl and
 * isRemovingControl flags keep the box's own collection changes from being copied a second time.
 * Size queries come from the manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Drawing.LayoutManagement;
using System.Drawing;

namespace GalroNix.Windows.Forms.LayoutManagement
{
    public class ContainerBox:ControlBox,ILayoutable
    {
        /// <summary>
        /// True only while Add inserts a control itself, so BoxedControl_ControlAdded skips it and
        /// the item is not registered twice; isRemovingControl does the same for Remove.
        /// </summary>
        protected bool isAddingControl;
        protected bool isRemovingControl;

        private ILayoutManager layoutManager;

        /// <summary>
        /// Setting LayoutManager later only replaces the field, so items already added stay with
        /// the old manager.
        /// </summary>
        public ContainerBox(Control c) : base(c) 
        {
            layoutManager = new FlowLayout();
        }

        #region ILayoutable Members

        public Size GetPreferredSize()
        {
            return layoutManager.GetPreferredSize();
        }

        public Size GetMinimumSize()
        {
            return layoutManager.GetMinimumSize();
        }

        public Size GetMaximumSize()
        {
            return layoutManager.GetMaximumSize();
        }

        #endregion

        /// <summary>
        /// Each call attaches another set of handlers, so calling it twice copies each child change
        /// twice.
        /// </summary>
        public void EnableControlRegister()
        {
            BoxedControl.ControlAdded += new ControlEventHandler(BoxedControl_ControlAdded);
            BoxedControl.ControlRemoved += new ControlEventHandler(BoxedControl_ControlRemoved);
            BoxedControl.Layout += new LayoutEventHandler(BoxedControl_Layout);
        }

        /// <summary>
        /// Any layout pass on the control reruns the manager's layout.
        /// </summary>
        void BoxedControl_Layout(object sender, LayoutEventArgs e)
        {
            Layout();
        }

        /// <summary>
        /// Runs only for children removed from outside this box, and looks up their ControlBox by
        /// control.
        /// </summary>
        void BoxedControl_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (!isRemovingControl)
            {
                Remove(e.Control);
            }
        }

        /// <summary>
        /// Wraps a child added from outside this box in a new ControlBox with no constraints.
        /// </summary>
        void BoxedControl_ControlAdded(object sender, ControlEventArgs e)
        {
            if (!isAddingControl)
            {
                Add(new ControlBox(e.Control));
            }
        }

        #region Add

        public void Add(Control c)
        {
            Add(c, null);
        }

        public void Add(ControlBox c)
        {
            Add(c, null);
        }

        public void Add(Control c, object constraints)
        {
            Add(new ControlBox(c), constraints);
        }

        /// <summary>
        /// Puts the control into the collection only if it is missing, so wrapping an existing
        /// child just registers it. The manager entry is added either way, with no check for an
        /// existing entry.
        /// </summary>
        public void Add(ControlBox c, object constraints)
        {
            if (!BoxedControl.Controls.Contains(c.BoxedControl))
            {
                isAddingControl = true;

                BoxedControl.Controls.Add(c.BoxedControl);

                isAddingControl = false;
            }

            layoutManager.AddLayoutable(c, constraints);
        }

        public void Add(ILayoutable c)
        {
            Add(c, null);
        }

        /// <summary>
        /// Items that are not controls go only to the manager, and nothing is added to the control.
        /// </summary>
        public void Add(ILayoutable c, object constraints)
        {
            layoutManager.AddLayoutable(c, constraints);
        }

        #endregion

        #region Remove

        /// <summary>
        /// Searches the manager's items for a ControlBox that wraps this control. Only the first
        /// match is removed, and nothing happens if none matches.
        /// </summary>
        public void Remove(Control control)
        {
            ControlBox cb;

            foreach(ILayoutable i in layoutManager.LayoutItems)
            {
                cb = i as ControlBox;

                if (cb != null && cb.BoxedControl == control)
                {
                    Remove(cb);

                    return;
                }
            }
        }

        /// <summary>
        /// The flag keeps BoxedControl_ControlRemoved from calling back in while the control is
        /// removed.
        /// </summary>
        public void Remove(ControlBox c)
        {
            if (BoxedControl.Controls.Contains(c.BoxedControl))
            {
                isRemovingControl = true;

                BoxedControl.Controls.Remove(c.BoxedControl);

                isRemovingControl = false;
            }

            layoutManager.RemoveLayoutable(c);
        }

        public void Remove(ILayoutable c)
        {
            layoutManager.RemoveLayoutable(c);
        }

        #endregion


        public void Layout()
        {
            layoutManager.Layout();
        }

        public ILayoutManager LayoutManager
        {
            get { return layoutManager; }
            set { layoutManager = value; }
        }

        #region ILayoutable Members


        /// <summary>
        /// Sizes the control and hands the same size to the manager so its items are fitted inside.
        /// </summary>
        public void SetSize(Size s)
        {
            BoxedControl.Size = s;
            layoutManager.SetSize(s);
        }

        /// <summary>
        /// Moves only the control, because the items are placed relative to it.
        /// </summary>
        public void SetLocation(Point l)
        {
            BoxedControl.Location = l;
        }

        #endregion
    }
}
