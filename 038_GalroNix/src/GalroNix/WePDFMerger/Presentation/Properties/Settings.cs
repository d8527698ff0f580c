namespace GalroNix.WePDFMerger.Presentation.Properties {
    
    
    /// <summary>
    /// The user's merge options, kept between runs.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowAfterMerge {
            get {
                return ((bool)(this["ShowAfterMerge"]));
            }
            set {
                this["ShowAfterMerge"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PlayAfterMerge {
            get {
                return ((bool)(this["PlayAfterMerge"]));
            }
            set {
                this["PlayAfterMerge"] = value;
            }
        }
    }
}
