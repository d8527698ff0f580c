/*
 * Makes a host control a container whose children are arranged by an ILayoutManager, a FlowLayout
 * by default. Items added through this class are also put into the host's Controls. After
 * SubscribeControlEvents, controls added to or removed from the host directly are mirrored into
 * the manager. Two flags stop the two paths from feeding back into each other. Size queries and
 * Layout go to the manager instead of the host control.
 */
namespace FlowLayouts
{


    using System;
    using System.Drawing;
    using System.Windows.Forms;


    using ControlWrappers;
    using GalroNix.Drawing.LayoutManagement;


    /// <summary>
    /// Listing ILayoutControl again makes interface calls use the methods below rather than those
    /// of ControlLayoutItem.
    /// </summary>
    public class FlowLayoutContainer:ControlLayoutItem, ILayoutControl{
        ILayoutManager container;
        /// <summary>
        /// True while Add puts a control into the host, so the ControlAdded handler does not wrap
        /// it a second time.
        /// </summary>
        bool ignoreAddingToCtrl;
        /// <summary>
        /// True while Remove takes a control out of the host, so the ControlRemoved handler does
        /// not remove it again.
        /// </summary>
        bool ignoreRemovingFromCtrl;

        /// <summary>
        /// The host's events are not subscribed here; SubscribeControlEvents must be called for the
        /// mirroring.
        /// </summary>
        public FlowLayoutContainer(Control c):base(c){
            this.container = new FlowLayout();
        }

        public Size GetPreferredSize()
        {
            return this.container.GetPreferredSize();
        }

        public Size GetMinimumSize()
        {
            return this.container.GetMinimumSize();
        }

        public Size GetMaximumSize()
        {
            return this.container.GetMaximumSize();
        }

        public void SubscribeControlEvents()
        {
            GetHostControl().ControlAdded += new ControlEventHandler(ControlAdded);
            GetHostControl().ControlRemoved += new ControlEventHandler(ControlRemoved);
            // A layout event on the host runs the manager's layout.
            GetHostControl().Layout += new LayoutEventHandler(Layout);
        }

        void Layout(Object c, LayoutEventArgs e)
        {
            this.Layout();
        }

        void ControlRemoved(Object c, ControlEventArgs e)
        {
            if (!(ignoreRemovingFromCtrl))
            {
                this.Remove(e.Control);
            }
        }

        void ControlAdded(Object c, ControlEventArgs e)
        {
            if (!(ignoreAddingToCtrl))
            {
                // Goes through Add(ControlLayoutItem), which finds the control already in the
                // host, so the control is only registered with the manager.
                this.Add(new ControlLayoutItem(e.Control));
            }
        }

        public void Add(Control c)
        {
            this.Add(c, null);
        }

        public void Add(ControlLayoutItem c)
        {
            this.Add(c, null);
        }

        public void Add(Control c, Object constraints)
        {
            this.Add(new ControlLayoutItem(c), constraints);
        }

        public void Add(ControlLayoutItem c, Object constraints)
        {
            // Only adds the control to the host when it is not already there, which lets this
            // overload serve both callers and the ControlAdded handler.
            if (!GetHostControl().Controls.Contains(c.GetHostControl()))
            {
                ignoreAddingToCtrl = true;
                GetHostControl().Controls.Add(c.GetHostControl());
                ignoreAddingToCtrl = false;
            }
            container.AddLayoutable(c, constraints);
        }

        public void Add(ILayoutControl c)
        {
            this.Add(c, null);
        }

        /// <summary>
        /// Registers the item with the manager only; the host's Controls are not changed.
        /// </summary>
        public void Add(ILayoutControl c, Object constraints)
        {
            container.AddLayoutable(c, constraints);
        }

        /// <summary>
        /// Finds the first item wrapping this control and stops, so enumeration does not continue
        /// after that item is removed. A control with no item is ignored.
        /// </summary>
        public void Remove(Control control)
        {
            foreach (ILayoutControl c in container.LayoutItems)
            {
                var e = (c as ControlLayoutItem);
                if (e != null && e.GetHostControl() == control)
                {
                    this.Remove(e);
                    break;
                }
            }
        }

        /// <summary>
        /// The host's Controls and the manager are updated together, mirroring Add.
        /// </summary>
        public void Remove(ControlLayoutItem c)
        {
            if (GetHostControl().Controls.Contains(c.GetHostControl()))
            {
                ignoreRemovingFromCtrl = true;
                GetHostControl().Controls.Remove(c.GetHostControl());
                ignoreRemovingFromCtrl = false;
            }
            container.RemoveLayoutable(c);
        }

        public void Remove(ILayoutControl c)
        {
            container.RemoveLayoutable(c);
        }

        public void Layout()
        {
            container.Layout();
        }

        /// <summary>
        /// Both the host and the manager get the new size, so the next layout fits the new bounds.
        /// </summary>
        public void SetSize(Size c)
        {
            this.GetHostControl().Size = c;
            container.SetSize(c);
        }

        public void SetLocation(Point c)
        {
            this.GetHostControl().Location = c;
        }

        public ILayoutManager GetLayoutManager()
        {
            return this.container;
        }

        /// <summary>
        /// Items already registered with the old manager are not moved to the new one.
        /// </summary>
        public void SetLayoutManager(ILayoutManager c)
        {
            container = c;
        }
    }
}
