namespace GalroNix.Windows {
    
    
    /// <summary>
    /// Application-wide settings of the framework: the first run after install and the Explorer menu state.
    /// </summary>
    public sealed class AppSettings : global::GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
        
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));
        
        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsFirstRunAfterInstall {
            get {
                return ((bool)(this["IsFirstRunAfterInstall"]));
            }
            set {
                this["IsFirstRunAfterInstall"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExplorerMenuInstalled {
            get {
                return ((bool)(this["ExplorerMenuInstalled"]));
            }
            set {
                this["ExplorerMenuInstalled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ExplorerMenuInstallCount {
            get {
                return ((int)(this["ExplorerMenuInstallCount"]));
            }
            set {
                this["ExplorerMenuInstallCount"] = value;
            }
        }
    }
}
