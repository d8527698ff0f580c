/*
 * Exposes one shared settings instance, built by the static constructor, whose title and default
 * extension come from the localized string table.
 */
using System.Windows.Forms;
using Localization;

namespace AppDefaults
{
    public class AppDefaultSettings : SettingsBase2
    {
        public static AppDefaultSettings Default;

        public AppDefaultSettings()
        {
            Title = StringTable.GetString388();
            DefaultExtension = StringTable.GetString389();
        }

        static AppDefaultSettings()
        {
            Default = new AppDefaultSettings();
        }
    }
}
