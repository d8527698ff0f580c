using System;
using System.Windows.Forms;
using Components;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Startup;
using GalroNix.Framework;
using MainWindowViews;

namespace Desktop
{
    /// <summary>
    /// The start: the framework's start-up creates the main window over its view model.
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
                DesktopAppContext context = AppContextCommonGeneric<DesktopAppContext>.Default;
                return new MainWindow { ViewModel = DefaultObject<ComponentBase>.Default };
            }
        }
    }
}
