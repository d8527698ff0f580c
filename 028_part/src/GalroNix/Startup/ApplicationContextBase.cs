using System;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Startup;
using GalroNix.Framework;

namespace GalroNix.Startup
{
    /// <summary>
    /// A program's start: it runs the main window CreateMainForm makes.
    /// </summary>
    public abstract class ApplicationContextBase : AppStartupBase
    {
        /// <summary>
        /// Whether a second start hands its files to the running program and ends.
        /// </summary>
        protected void AutoExitApp(bool exit)
        {
            IsSingleInstance = exit;
        }

        /// <summary>
        /// Whether a splash shows while the main window is made.
        /// </summary>
        public bool PreLoadFrm
        {
            get { return SplashVisible; }
            set { SplashVisible = value; }
        }

        protected abstract Form CreateMainForm();

        protected override Form OnCreateMainForm()
        {
            return CreateMainForm();
        }
    }
}
