using System;
using System.Windows.Forms;
using System.Threading;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Adapts the static Windows Forms Application class to IApplicationService. Its events forward
    /// to Application's static events, so handlers stay registered for the whole process until
    /// removed.
    /// </summary>
    public class WinFormApplicationService : IApplicationService
    {
        public WinFormApplicationService()
        {
        }

        #region IAppCoreModuleInternal Members

        /// <summary>
        /// Handlers go on the static Application.ApplicationExit event, so a subscriber is kept
        /// alive until it unsubscribes.
        /// </summary>
        public event EventHandler Exit
        {
            add { Application.ApplicationExit += value; }
            remove { Application.ApplicationExit -= value; }
        }

        /// <summary>
        ///  Requests a termination of the application
        /// </summary>
        public void Shutdown()
        {
            try
            {
                Application.Exit();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entry point for all windows application
        /// </summary>
        public void Run()
        {
            // Runs a message loop on the calling thread with no main form. It returns only after
            // Application.Exit or ExitThread.
            Application.Run();
        }

        /// <summary>
        /// Entry point for all Windows application, based on user interface.
        /// </summary>
        /// <param name="view"> User interface </param>
        public void Run(Object view)
        {
            // Only a Form is accepted. Any other object, and null, throws NotSupportedException.
            if (view is Form)
            {
                Application.Run((Form)view);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        #endregion

        #region IWinFormApplicationService Members

        /// <summary>
        ///  Idle event that invokes when application process idles.
        /// </summary>
        public event EventHandler Idle
        {
            add { Application.Idle += value; }
            remove { Application.Idle -= value; }
        }

        /// <summary>
        /// ThreadException event
        /// </summary>
        public event ThreadExceptionEventHandler ThreadException
        {
            add { Application.ThreadException += value; }
            remove { Application.ThreadException -= value; }
        }

        /// <summary>
        /// Application process started path.
        /// </summary>
        public string StartupPath
        {
            get { return Application.StartupPath; }
        }

        //Startup Event- first idle
        private event EventHandler startup;
        
        /// <summary>
        /// Raised once, on the first idle after the application process has entered the message loop.
        /// </summary>
        public event EventHandler Startup
        {
            add
            {
                // The idle hook is attached only for the first subscriber, so it is never added
                // twice.
                if (startup == null)
                {
                    Idle += WinFormApplicationService_Idle;
                }
                startup += value;
            }
            remove
            {
                startup -= value;
                // Once the last subscriber is gone, the idle hook is detached so nothing stays
                // hooked to Application.Idle.
                if (startup == null)
                {
                    Idle -= WinFormApplicationService_Idle;
                }
            }
        }

        private void WinFormApplicationService_Idle(Object sender, EventArgs e)
        {
            // Unhook before raising so Startup fires only on the first idle. A handler added later
            // while others are still subscribed is not raised, because the hook is attached only
            // when startup is empty.
            Idle -= WinFormApplicationService_Idle;
            if (startup != null)
            {
                startup(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Windows.Forms.Application helper

        public void DoEvents()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// The primary form of the application
        /// </summary>
        public Object MainView
        {
            get
            {
                if (Application.OpenForms != null && Application.OpenForms.Count > 0)
                {
                    // OpenForms keeps opening order, so index 0 is the earliest form still open.
                    // The result is null when no form is open.
                    return Application.OpenForms[0];
                }
                return null;
            }
        }

        public Object ActiveView
        {
            get
            {
                // Form.ActiveForm is null when no form of this application has focus.
                return Form.ActiveForm;
            }
        }

        #endregion Windows.Forms.Application helper

        public bool IsUIThread
        {
            // True only when the calling thread is running a message loop.
            get { return Application.MessageLoop; }
        }
        
        //Deactivate event.
        private event EventHandler deactivated;
        
        /// <summary>
        /// Raised when the application is deactivated, detected through the WM_ACTIVATEAPP message.
        /// </summary>
        public event EventHandler Deactivated
        {
            add {
                deactivated += value;
                // The hidden window is created on the first subscription to either event and kept;
                // removing handlers does not destroy it.
                InstallActivateMessageFilter();
            }
            remove { deactivated -= value; }
        }

        //Activate event.
        private event EventHandler activated;
        
        /// <summary>
        /// Raised when the application is activated, detected through the WM_ACTIVATEAPP message.
        /// </summary>
        public event EventHandler Activated
        {
            add{
                activated += value;
                InstallActivateMessageFilter();
            }
            remove { activated -= value; }
        }

        private void InstallActivateMessageFilter()
        {
            if (messageFilter == null)
            {
                // The window belongs to the calling thread and gets WM_ACTIVATEAPP only while that
                // thread pumps messages, so subscribe from the UI thread.
                messageFilter = AppActivateMessageNativeWindow.Create();
                messageFilter.Activated += RaiseActivated;
            }
        }

        private AppActivateMessageNativeWindow messageFilter;

        /// <summary>
        ///  Raises the Activated or the Deactivated event.
        /// </summary>
        /// <param name="active"> True when activated, false when deactivated.
        /// </param>
        protected internal void RaiseActivated(bool active)
        {
            if (!active)
            {
                if (deactivated != null)
                    deactivated(this, EventArgs.Empty);
            }
            else
            {
                if (activated != null)
                    activated(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Hidden native window that receives WM_ACTIVATEAPP, which Windows sends to top-level windows
    /// when the active application changes.
    /// </summary>
    class AppActivateMessageNativeWindow : NativeWindow
    {
        private const int WM_ACTIVATE = 0x0006;
        private const int WM_ACTIVATEAPP = 0x001c;

        public static AppActivateMessageNativeWindow Create()
        {
            var window = new AppActivateMessageNativeWindow();
            // Default CreateParams give an invisible top-level window with no parent. Being
            // top-level is what lets it receive WM_ACTIVATEAPP.
            window.CreateHandle(new CreateParams());
            return window;
        }
        
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_ACTIVATEAPP)
            {
                // WParam is nonzero when this application is being activated and zero when it is
                // being deactivated.
                OnActivateApp(m.WParam != IntPtr.Zero);
            }
            // Passing the message on keeps the default handling.
            base.WndProc(ref m);
        }

        private Action<bool> activatedEvent;

        protected void OnActivateApp(bool activate)
        {
            if (activatedEvent != null)
            {
                activatedEvent(activate);
            }
        }

        public event Action<bool> Activated
        {
            add { lock (this) activatedEvent += value; }
            remove { lock (this) activatedEvent -= value; }
        }
    }

    class ApplicationMessageFilter : IMessageFilter
    {
        private const int WM_ACTIVATEAPP = 0x001c;

        #region IMessageFilter Members

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_ACTIVATEAPP)
            {
                OnActivateApp(m.WParam != IntPtr.Zero);
            }
            // Returning false lets the message continue to its target window.
            return false;
        }

        //Activated/Deactivated event.
        private event EventHandler activated;
        
        protected void OnActivateApp(bool activate)
        {
        }

        #endregion

        #region Activated event

        public event EventHandler Activated
        {
            add { activated += value; }
            remove { activated -= value; }
        }

        /// <summary>
        ///  Calls the OnActivated method.
        /// </summary>
        protected void RaiseActivated()
        {
            OnActivated(EventArgs.Empty);
        }

        /// <summary>
        ///  As actived event occurs, this method is called.
        /// </summary>
        /// <param name="e"> Event arguments
        /// </param>
        protected virtual void OnActivated(EventArgs e)
        {
            if (activated != null)
                activated(this, e);
        }
        #endregion
    }
}
