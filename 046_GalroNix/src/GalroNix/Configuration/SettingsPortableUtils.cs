using System.Configuration;
using System.Configuration.Provider;

using GalroNix.Framework;
using GalroNix.Framework.Collections;

namespace GalroNix.Configuration
{
    /// <summary>
    /// 提供了使程序配置支持portable的支持
    /// </summary>
    public static class SettingsPortableUtils
    {
        /// <summary>
        /// Only switches providers when running portable; otherwise the default provider is left in
        /// place.
        /// </summary>
        public static void RegisterSetting(ApplicationSettingsBase settings)
        {
            // register LocalPortableFileSettingsProvider for all settings. including form.Size, form.DeskLocation etc
            if (PortableUtils.IsPortable) { MakePortable(settings); }
        }

        public static void MakePortable(ApplicationSettingsBase settings)
        {
            SetPortableProviders(settings);
            // if do not reload ApplicationSettingsBase(specially the which SettingsProvider is work on), 
            // the portable will not be save 
            // at the same time, reload clear the cached Values hashtable in SettingsPropertyValueCollection to *make* the setting specified 
            // in the settings from near level to effect.
            settings.Reload();
        }

        /// <summary>
        /// Every property is redirected, so no setting stays with the default provider after this
        /// call.
        /// </summary>
        private static void SetPortableProviders(ApplicationSettingsBase settings)
        {
            var provider = new LocalPortableFileSettingsProvider(CreateSettingName(settings));
            settings.Providers.Add(provider);
            foreach (SettingsProperty p in settings.Properties)
            {
                p.Provider = provider;
            }
        }

        /// <summary>
        /// One file per settings class, e.g. a class named UserSettings maps to
        /// "UserSettings.settings".
        /// </summary>
        private static string CreateSettingName(ApplicationSettingsBase settings)
        {
            return settings.GetType().Name + ".settings";
        }

        /// <summary>
        /// Properties that used the portable provider fall back to whichever provider is now first
        /// in the collection.
        /// </summary>
        private static void RemovePortableProviders(ApplicationSettingsBase settings)
        {
            SettingsProvider portableProvider = null;
            string settingName = CreateSettingName(settings);
            portableProvider = settings.Providers[settingName];
            settings.Providers.Remove(settingName);
            SettingsProvider firstProvider = null;
            firstProvider = EnumerableUtility.First<SettingsProvider>(settings.Providers);
            foreach (SettingsProperty p in settings.Properties)
            {
                if (p.Provider == portableProvider) { p.Provider = firstProvider; }
            }
            // since the application settings will not read from xml agian while Reload() for a session, so do not need Reload() again.
        }

        /// <summary>
        /// Unlike MakePortable, switching on here does not call Reload, so cached values stay until
        /// reloaded.
        /// </summary>
        public static void SwtichPortable(ApplicationSettingsBase settings, bool portable)
        {
            if (portable)
            {
                SetPortableProviders(settings);
            }
            else
            {
                RemovePortableProviders(settings);
            }
        }
    }
}
