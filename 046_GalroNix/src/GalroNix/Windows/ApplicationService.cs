using System;
using GalroNix.Framework.Services;

namespace GalroNix.Windows
{
    /// <summary>
    /// Static access to the application's <see cref="IApplicationService"/>.
    /// </summary>
    public static class ApplicationService
    {
        public static IApplicationService Service
        {
            get { return IocService.GetSingle<IApplicationService>(); }
        }

        public static string ProductName
        {
            get { return System.Windows.Forms.Application.ProductName; }
        }

        public static string ProductVersion
        {
            get { return System.Windows.Forms.Application.ProductVersion; }
        }

        public static bool IsUIThread
        {
            get { return Service.IsUIThread; }
        }

        public static object ActiveView
        {
            get { return Service.ActiveView; }
        }

        public static void Shutdown()
        {
            Service.Shutdown();
        }

        public static void DoEvents()
        {
            Service.DoEvents();
        }

        public static event EventHandler Exit
        {
            add { Service.Exit += value; }
            remove { Service.Exit -= value; }
        }

        public static event EventHandler Idle
        {
            add { Service.Idle += value; }
            remove { Service.Idle -= value; }
        }

        public static event EventHandler Activated
        {
            add { Service.Activated += value; }
            remove { Service.Activated -= value; }
        }

        public static event EventHandler Deactivated
        {
            add { Service.Deactivated += value; }
            remove { Service.Deactivated -= value; }
        }
    }
}
