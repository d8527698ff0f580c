using System;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Startup;
using MainForms;

namespace GalroNix.WeUninstaller.Startup
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            new AppStartup().Main(args);
        }
    }

    /// <summary>
    /// WeUninstaller's start: the framework's start-up runs the main window; registry folders given
    /// on the command line go to MainWindow.ProcessStartupFiles once it is shown.
    /// </summary>
    public class AppStartup : AppStartupBase
    {
        public AppStartup()
        {
            AppState.AppName = "WeUninstaller";
            AppState.MajorVersion = "1";
            AppState.UseStandardHelp("1.0.0.0");
        }

        protected override Form OnCreateMainForm()
        {
            AppContextCommonGeneric<AppState>.Default.AppIcon = GalroNix.WeUninstaller.Presentation.Properties.Resources.app;
            var form = new MainWindow();
            if (Arguments != null && Arguments.Length > 0)
                form.Shown += (sender, e) => MainWindow.ProcessStartupFiles(Arguments);
            return form;
        }
    }
}
