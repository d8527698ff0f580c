namespace GalroNix.AppFramework.Properties {
    
    
    /// <summary>
    /// The framework's user settings: culture, layout and theme, help version and the social prompt.
    /// </summary>
    public sealed class Settings : global::GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Culture {
            get {
                return ((string)(this["Culture"]));
            }
            set {
                this["Culture"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ApplicationLayout {
            get {
                return ((string)(this["ApplicationLayout"]));
            }
            set {
                this["ApplicationLayout"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ApplicationTheme {
            get {
                return ((string)(this["ApplicationTheme"]));
            }
            set {
                this["ApplicationTheme"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsTitleBarVisible {
            get {
                return ((bool)(this["IsTitleBarVisible"]));
            }
            set {
                this["IsTitleBarVisible"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastHelpVersion {
            get {
                return ((string)(this["LastHelpVersion"]));
            }
            set {
                this["LastHelpVersion"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsLiked {
            get {
                return ((bool)(this["IsLiked"]));
            }
            set {
                this["IsLiked"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsTweeted {
            get {
                return ((bool)(this["IsTweeted"]));
            }
            set {
                this["IsTweeted"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SocalNoticeSilenceCount {
            get {
                return ((int)(this["SocalNoticeSilenceCount"]));
            }
            set {
                this["SocalNoticeSilenceCount"] = value;
            }
        }
    }
}
