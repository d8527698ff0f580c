using System.Drawing;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Startup;

namespace App.Bootstrap
{
    /// <summary>
    /// Names the product for the framework (licence, trial, updates, help) and builds the main
    /// window, which opens the images given on the command line.
    /// </summary>
    public class AppStartup : AppStartupBase
    {
        public AppStartup()
        {
            AppContextBase.AppName = GalroNix.WePaint.Strings.Application_ProductName_Bare;
            AppContextBase.MajorVersion = "1";
        }

        protected override Form OnCreateMainForm()
        {
            // A blank placeholder: the original icon is not in the repo.
            bm.AppContextSettings.Default.AppIcon = new Icon(typeof(AppStartup).Assembly.GetManifestResourceStream("App.Bootstrap.app.ico"));
            return new cr.HostForm(Arguments);
        }
    }
}
