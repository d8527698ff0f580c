using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing.LayoutManagement;

namespace GalroNix.Windows.Forms.LayoutManagement
{
    /// <summary>
    /// Lets a layout manager size and place a control.
    /// </summary>
    public class ControlBox : ILayoutable
    {
        public ControlBox(Control c)
        {
            this.BoxedControl = c;
        }

        public Control BoxedControl { get; private set; }

        public Size GetMinimumSize()
        {
            return BoxedControl.MinimumSize;
        }

        public Size GetMaximumSize()
        {
            Size max = BoxedControl.MaximumSize;
            return max.IsEmpty ? new Size(int.MaxValue, int.MaxValue) : max;
        }

        public Size GetPreferredSize()
        {
            return BoxedControl.GetPreferredSize(Size.Empty);
        }

        public void Layout()
        {
            BoxedControl.PerformLayout();
        }

        public void SetSize(Size s)
        {
            BoxedControl.Size = s;
        }

        public void SetLocation(Point p)
        {
            BoxedControl.Location = p;
        }
    }
}
