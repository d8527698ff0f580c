using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Configuration
{
    /// <summary>
    /// The saved bounds and state of a window; each window keeps its own copy under its
    /// SettingsKey.
    /// </summary>
    public class WindowSettings : ApplicationSettingsBase
    {
        private static WindowSettings defaultInstance = (WindowSettings)Synchronized(new WindowSettings());

        public static WindowSettings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0, 0, 0")]
        public Rectangle Bounds
        {
            get { return (Rectangle)this["Bounds"]; }
            set { this["Bounds"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Normal")]
        public FormWindowState WindowState
        {
            get { return (FormWindowState)this["WindowState"]; }
            set { this["WindowState"] = value; }
        }
    }
}
