/*
 * Attaches a NativeWindow to a control's window handle and keeps it attached across handle
 * recreation by listening to the control's handle events. Setting Control detaches from the
 * previous control, releasing its handle, before hooking the new one; disposing the control
 * unhooks everything and clears Control.
 */
using System;
using System.Windows.Forms;

namespace MIDERIX
{
    public class NativeControlExtender : NativeWindow, IDisposable
    {
        private Control m_Control;

        public virtual void Dispose()
        {
            ReleaseHandle();
        }

        private void RegisterEventHandlers()
        {
            if (Control == null) return;
            Control.HandleCreated += OnHandleCreated;
            Control.HandleDestroyed += OnHandleDestroyed;
            Control.Disposed += OnControlDisposed;
            // HandleCreated will not fire for a handle that already exists, so that case is
            // attached here directly.
            if (Control.IsHandleCreated)
            {
                OnHandleCreated(Control, EventArgs.Empty);
            }
        }

        private void UnregisterEventHandlers()
        {
            if (Control == null) return;
            // Releases the current handle before detaching, so no handle stays assigned.
            ReleaseHandle();

            Control.HandleCreated -= OnHandleCreated;
            Control.HandleDestroyed -= OnHandleDestroyed;
            Control.Disposed -= OnControlDisposed;
        }

        private void OnHandleCreated(object sender, EventArgs e)
        {
			AssignHandle(((Control)sender).Handle);
        }

        private void OnHandleDestroyed(object sender, EventArgs e)
        {
			ReleaseHandle();
        }

        private void OnControlDisposed(object sender, EventArgs e)
        {
            // The null check makes a repeated Disposed notification do nothing.
            if (Control != null)
            {
                UnregisterEventHandlers();
                Dispose();
                Control = null;
            }
        }

        public Control Control
        {
            get { return m_Control; }
            set
            {
                if (m_Control == value)
                {
                    return;
                }
                UnregisterEventHandlers();
                m_Control = value;
                RegisterEventHandlers();
            }
        }
    }
}
