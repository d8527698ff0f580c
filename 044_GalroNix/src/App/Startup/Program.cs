using System;
using System.Windows.Forms;
using App.Presentation;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Startup;

namespace App.Startup
{
    /// <summary>
    /// The start: the framework's start-up creates the app context and the main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            new AppStartup().Main(args);
        }

        class AppStartup : AppStartupBase
        {
            public AppStartup()
            {
                AppContextBase.AppName = Application.ProductName;
            }

            protected override Form OnCreateMainForm()
            {
                // The app context (and with it AppContextBase.Current, which the licence check reads) comes first.
                DefaultPaths context = AppContextCommonGeneric<DefaultPaths>.Default;
                return new MainForm();
            }
        }
    }
}
