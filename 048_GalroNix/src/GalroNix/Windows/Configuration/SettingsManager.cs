using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using GalroNix.Configuration;
using GalroNix.Framework;

namespace GalroNix.Windows.Configuration
{
    /// <summary>
    /// Keeps the application's settings objects: saves them all when the application exits, and
    /// moves them between the user's profile and the program's folder (SettingsPortableUtils).
    /// </summary>
    public class SettingsManager : DefaultObject<SettingsManager>
    {
        readonly List<ApplicationSettingsBase> settings = new List<ApplicationSettingsBase>();

        public SettingsManager()
        {
            Application.ApplicationExit += (sender, e) => Save();
        }

        public void Register(ApplicationSettingsBase item)
        {
            if (settings.Contains(item))
            {
                return;
            }
            settings.Add(item);
            SettingsPortableUtils.RegisterSetting(item);
        }

        /// <summary>
        /// Each settings object is written at once to its new place, with its current values.
        /// </summary>
        public void SwitchPortable(bool portable)
        {
            foreach (ApplicationSettingsBase item in settings)
            {
                SettingsPortableUtils.SwtichPortable(item, portable);
                item.Save();
            }
        }

        public void Save()
        {
            foreach (ApplicationSettingsBase item in settings)
            {
                item.Save();
            }
        }
    }
}
