/*
 * Wraps a single WinForms Control as a layout item. Size and location are written straight to the
 * control. The preferred size is the control's current size, the maximum is its parent's size, and
 * the minimum is a stored default of 10 by 10. Layout does nothing, because one control has
 * nothing inside it to arrange.
 */
namespace ControlWrappers
{


    using System.Drawing;
    using System.Windows.Forms;


    public class ControlLayoutItem:ILayoutControl{
        Control ctrl;
        Size invalidatedSize;
        Size minimumSize;

        public ControlLayoutItem(Control c)
        {
            this.SetHostControl(c);
            // Set after the host, so the 10x10 default is in place before any caller asks for the
            // minimum size.
            this.SetDefaultMinimumSize(new Size(10, 10));
        }

        public Size GetMinimumSize()
        {
            return this.GetDefaultMinimumSize();
        }

        public Size GetMaximumSize()
        {
            // Needs the control to have a parent; a control that has not been added to a container
            // gives a null Parent here.
            return this.GetHostControl().Parent.Size;
        }

        public Size GetPreferredSize()
        {
            return this.GetHostControl().Size;
        }

        public void SetSize(Size c)
        {
            this.GetHostControl().Size = c;
        }

        public void SetLocation(Point c)
        {
            this.GetHostControl().Location = c;
        }

        public void Layout()
        {

        }


        public Control GetHostControl()
        {
            return this.ctrl;
        }

        public void SetHostControl(Control c)
        {
            ctrl = c;
            // Captures the control's client size at the moment it is attached.
            SetInvalidatedSize(ctrl.ClientSize);
        }

        Size GetInvalidatedSize()
        {
            return this.invalidatedSize;
        }

        void SetInvalidatedSize(Size c)
        {
            invalidatedSize = c;
        }

        Size GetDefaultMinimumSize()
        {
            return this.minimumSize;
        }

        void SetDefaultMinimumSize(Size c)
        {
            minimumSize = c;
        }
    }
}
