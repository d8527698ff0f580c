/*
 * Runs a WinForms application's startup sequence for subclasses that supply the main form and the
 * splash image. Main installs the crash handler and calls Run, which goes through
 * StartSingleInstance or straight to Start2. Start2 starts the WinForms runtime, Start2Core sets
 * up culture and the splash, Start3 registers the unhandled-exception box and the exit hook, and
 * StartProgram runs the message loop on the form from OnCreateMainForm. Any exception escaping
 * this chain ends in HandleMainException. Messages from later instances are moved to the UI thread
 * and can bring forward the main form, which is held only through a weak reference.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GaltaLia.SystemFormServices;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Culture;
using GalroNix.AppFramework.Splash;
using GalroNix.AppFramework.InstanceManagement;
using GalroNix.Framework;
using GalroNix.Framework.Services;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using Image = System.Drawing.Image;
using Form = System.Windows.Forms.Form;
using MessageBox = System.Windows.Forms.MessageBox;
using GalroNix.AppFramework.Properties;
namespace GalroNix.AppFramework.Startup
{
    public class AppStartupBase
    {
        protected List<string> assemblyNamesToCheck;

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are dropped unless DEBUG is
        /// defined. The list is created on first use.
        /// </summary>
        [Conditional("DEBUG")]
        protected void AddAssemblyNameToCheck(string name)
        {
            if (assemblyNamesToCheck == null)
            {
                assemblyNamesToCheck = new List<string>();
            }
            assemblyNamesToCheck.Add(name);
        }

        private void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            if (args.LoadedAssembly.FullName.Contains("System.Design"))
            {
                MessageBox.Show("Assembly Loaded:" + args.LoadedAssembly.FullName);
                return;
            }

            if (assemblyNamesToCheck != null)
            {
                foreach (var name in assemblyNamesToCheck)
                {
                    if (args.LoadedAssembly.FullName.Contains(name))
                    {
                        MessageBox.Show("Assembly Loaded:" + args.LoadedAssembly.FullName);
                        return;
                    }
                }
            }
        }


        public string[] Arguments;

        /// <summary>
        /// Arguments keeps the raw args, which may be null. CrashHandler.Startup runs before Run so
        /// that exceptions escaping any startup stage reach HandleMainException.
        /// </summary>
        public void Main(string[] args = null)
        {
            Arguments = args;
            try
            {
                CrashHandler.Startup();
                Run(args);
            }
            catch (Exception x)
            {
                HandleMainException(x);
            }
        }

        /// <summary>
        /// Signals the splash to close, then logs the exception, writes the crash log and shows the
        /// error. A failing error box falls back to a plain message box, and a failure in logging
        /// or crash handling shows the raw exception text.
        /// </summary>
        private static void HandleMainException(Exception ex)
        {
            WaitEventUtils.NotifySplashClose();
            try
            {
                #region Logging

                if (AppContextBase.Current != null)
                {
                    AppContextBase.Current.AppendErrorLog(ex, null);
                }

                LoggingService.Fatal(ex);

                #endregion

                #region Notification

                // The path returned by OnCrash is inserted into the message shown to the user.
                var crashLogPath = CrashHandler.OnCrash(ex);

                var text = "Sorry, We encountered an unexpected error. The program must be terminated. Refer to the file \"{0}\", which has been placed on your desktop, for more information.";
                text = string.Format(text, crashLogPath);
                try
                {
                    ExceptionViewService.ShowErrorBox(ex, 
                        text, 
                        true);
                }
                catch
                {
                    //service not working
                    MessageBox.Show(text, "Critical error (cannot use ExceptionBox)");
                }

                #endregion
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString(), "Critical error (Logging service defect?)");
            }
        }

        /// <summary>
        /// Identity passed to AppInstanceManager.CreateInstanceService. It defaults to the
        /// application assembly's GUID and subclasses can override it.
        /// </summary>
        public virtual string AppId
        {
            get
            {
                return GalroNix.Framework.AssemblyInformation.AppAssemblyInfo.AssemblyGuid;
            }
        }

        private void RegisterHandler(ISingleInstanceService service)
        {
            service.MessageReceived += service_MessageReceived;
        }

        /// <summary>
        /// Runs ProcessMessage on the UI thread, invoking through UIDispatchService when called
        /// from another thread.
        /// </summary>
        void service_MessageReceived(object sender, MessageEventArgs e)
        {
            if (UIDispatchService.IsInvokeRequired(null))
            {
                UIDispatchService.Invoke(delegate
                {
                    ProcessMessage(e);
                }, null);
                return;
            }
            ProcessMessage(e);
        }

        /// <summary>
        /// The base version only restores the main form, and only when single-instance mode is on
        /// and AutoRestoreMainForm is true. Overrides receive the message itself.
        /// </summary>
        protected virtual void ProcessMessage(MessageEventArgs e)
        {
            if (IsSingleInstance && AutoRestoreMainForm)
            {
                RestoreMainForm();
            }
        }

        /// <summary>
        /// When the form reference is missing or collected, this falls back to the process's main
        /// window handle, and does nothing if that handle is zero.
        /// </summary>
        public virtual void RestoreMainForm()
        {
            if (mainForm == null || !mainForm.IsAlive)
            {
                var handle = Process.GetCurrentProcess().MainWindowHandle;
                if (handle == IntPtr.Zero)
                {
                    return;
                }
                SystemFormService.Default.ActivateForm(handle);
                return;
            }

            var form = (Form)mainForm.Target;
            SystemFormService.Default.ActivateForm(form.Handle);
        }

        /// <summary>
        /// Any mode other than MultiInstance counts as single-instance. Setting true selects
        /// SingleInstancePerMachine, and setting the value it already has leaves SingleInstanceMode
        /// untouched, so another single-instance mode is kept.
        /// </summary>
        public bool IsSingleInstance
        {
            get { return SingleInstanceMode != SingleInstanceMode.MultiInstance; }
            set
            {
                if (IsSingleInstance == value)
                {
                    return;
                }
                SingleInstanceMode = value ? SingleInstanceMode.SingleInstancePerMachine : SingleInstanceMode.MultiInstance;
            }
        }

        public SingleInstanceMode SingleInstanceMode;

        public bool UseNamePipeInstance;

        public bool AutoRestoreMainForm = true;

        protected virtual Image SplashImage
        {
            get
            {
                return null;
            }
        }

        protected ISplashService splashService;

        /// <summary>
        /// Nothing is shown if /nosplash is in args, SplashVisible is false or SplashImage is null.
        /// SplashImage is null in this class, so a subclass must override it to get a splash.
        /// </summary>
        protected void ShowSplash(string[] args)
        {
            if (ContainsArg(args, "/nosplash"))
            {
                return;
            }

            if (!SplashVisible)
            {
                return;
            }

            var img = SplashImage;
            if (img == null)
            {
                return;
            }

            splashService = SplashService.ShowSplash(img, "Copyright © 2011 sample-vendor.example. All rights reserved.", SplashAlpha);
        }

        /// <summary>
        /// Can run more than once: the service is closed only while it is set and is cleared
        /// afterwards.
        /// </summary>
        public void DisposeSplash()
        {
            WaitEventUtils.NotifySplashClose();
            if (splashService != null)
            {
                splashService.CloseSplash();
                splashService = null;
            }
        }

        #region Startup

        public bool SplashVisible = true;
        public bool SplashAlpha;

        protected virtual void Run(string[] args)
        {
            // /nosplash also turns SplashVisible off, and ShowSplash checks both.
            if (args != null)
            {
                if (ArrayUtils.Contains(args, "/nosplash"))
                {
                    SplashVisible = false;
                }
            }

            if (IsSingleInstance)
            {
                StartSingleInstance(args);
                return;
            }

            Start2(args);
        }

        /// <summary>
        /// The using block keeps the instance service alive until Start2 returns, which happens
        /// after the message loop ends.
        /// </summary>
        protected void StartSingleInstance(string[] args)
        {
            var initialized = false;
            try
            {
                using (var instanceService = AppInstanceManager.CreateInstanceService(AppId, args, SingleInstanceMode, UseNamePipeInstance))
                {
                    // A later instance returns here without starting the UI. A null service passes
                    // this test but makes RegisterHandler throw before initialized is set, so the
                    // catch starts the app without single-instance handling.
                    if (instanceService != null && instanceService.IsFirstInstance == false)
                    {
                        //sub instance and must close.
                        return;
                    }

                    RegisterHandler(instanceService);

                    initialized = true;
                    Start2(args);
                }
            }
            catch (Exception)
            {
                // Failures before Start2 began fall back to a normal start. Later failures are
                // rethrown to Main, so Start2 never runs twice.
                if (initialized == false)
                {
                    //if cannot initialized, old version of app used,
                    //in this case we ignore single instance error;
                    Start2(args);
                }
                else
                {
                    //other error ignore this.
                    throw;
                }
            }
        }

        protected virtual void Start2(string[] args)
        {
            WinFormAppRuntime.Startup(true);
            Start2Core(args);
        }

        private void Start2Core(string[] args)
        {
            CultureService.Default.Startup();

            ShowSplash(args);

            Start3(args);
        }

        protected virtual void Start3(string[] args)
        {
            ExceptionViewService.RegisterExceptionBoxForUnhandledExceptions();

            // The exit handler is attached before StartProgram, because Application.Run there
            // blocks until the application exits.
            System.Windows.Forms.Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            StartProgram(args);
        }

        /// <summary>
        /// A null form ends startup without a message loop. The form is held only weakly, so
        /// RestoreMainForm must check IsAlive.
        /// </summary>
        protected virtual void StartProgram(string[] args)
        {
            var form = OnCreateMainForm();
            if (form == null)
            {
                return;
            }
            form.Shown += new EventHandler(form_Shown);
            mainForm = new WeakReference(form);
            System.Windows.Forms.Application.Run(form);
        }
        #endregion

        /// <summary>
        /// Subclasses override this to supply the main form; the base returns null, which makes
        /// StartProgram return at once.
        /// </summary>
        protected virtual System.Windows.Forms.Form OnCreateMainForm()
        {
            return null;
        }

        private WeakReference mainForm;

        /// <summary>
        /// splashAvailable is read before DisposeSplash clears splashService. Only when a splash
        /// was shown is the form brought to the front and activated.
        /// </summary>
        void form_Shown(object sender, EventArgs e)
        {
            var splashAvailable = splashService != null;
            DisposeSplash();

            if (splashAvailable)
            {
                var f = sender as Form;
                if (f != null)
                {
                    f.BringToFront();
                    f.Activate();
                }
            }
        }

        void Application_ApplicationExit(object sender, EventArgs e)
        {
            OnAppExit();
        }

        protected virtual void OnAppExit()
        {
        }
        #region Util

        /// <summary>
        /// Requires an exact, case-sensitive match of a whole argument; null args gives false.
        /// </summary>
        public static bool ContainsArg(string[] args, string arg)
        {
            if (args == null)
            {
                return false;
            }

            foreach (var arg1 in args)
            {
                if (string.Compare(arg1, arg, false) == 0)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
