namespace GalroNix.WeConvert.Presentation.Properties {
    
    
    /// <summary>
    /// The user's conversion options, kept between runs.
    /// </summary>
    internal sealed class Settings : global::GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_new")]
        public string FileSuffix {
            get {
                return ((string)(this["FileSuffix"]));
            }
            set {
                this["FileSuffix"] = value;
            }
        }
    }
}
