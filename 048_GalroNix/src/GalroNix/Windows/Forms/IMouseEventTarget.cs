using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A control that MouseEventFilter forwards mouse messages to.
    /// </summary>
    public interface IMouseEventTarget
    {
        Control Control { get; }

        /// <summary>
        /// Whether the target takes messages meant for the form with this handle.
        /// </summary>
        bool Accept(IntPtr formHandle);

        event EventHandler Disposed;
    }

    /// <summary>
    /// Target for one control: it takes the messages of the form the control sits in, and reports
    /// itself disposed with its control.
    /// </summary>
    public class StaticMouseTarget : IMouseEventTarget
    {
        Control control;

        public Control Control
        {
            get { return control; }
            set
            {
                if (control != null)
                    control.Disposed -= control_Disposed;
                control = value;
                if (control != null)
                    control.Disposed += control_Disposed;
            }
        }

        void control_Disposed(object sender, EventArgs e)
        {
            if (Disposed != null)
                Disposed(this, EventArgs.Empty);
        }

        public bool Accept(IntPtr formHandle)
        {
            Control top = control == null ? null : control.TopLevelControl;
            return top != null && top.IsHandleCreated && top.Handle == formHandle;
        }

        public event EventHandler Disposed;
    }
}
