/*
 * Defines a widget whose constructor sets its title and then its description from two string-table
 * lookups.
 */
using System.Windows.Forms;
using GalroNix.WeLive.PublishPlugins;
using GalroNix.Framework;

namespace App.Startup
{
    public class StartupHost : App.Widgets.WidgetBase
    {
        public StartupHost()
        {
            this.SetTitle(App.Text.LazyStringTable.GetString239());
            this.SetDescription(App.Text.LazyStringTable.GetString240());
        }
    }
}
