namespace GalroNix.WePaint.Properties {
    using GalroNix.WePaint.PresentationCore;
    
    /// <summary>
    /// The user's view and new-image choices, kept between runs.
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
        public bool IsGridEnabled {
            get {
                return ((bool)(this["IsGridEnabled"]));
            }
            set {
                this["IsGridEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsRulerEnabled {
            get {
                return ((bool)(this["IsRulerEnabled"]));
            }
            set {
                this["IsRulerEnabled"] = value;
            }
        }
        
        /// <summary>
        /// The physical unit the new-image dialog starts with.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Inch")]
        public MeasurementUnit LastNonPixelUnits {
            get {
                return ((MeasurementUnit)(this["LastNonPixelUnits"]));
            }
            set {
                this["LastNonPixelUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LastMaintainAspectRatioNF {
            get {
                return ((bool)(this["LastMaintainAspectRatioNF"]));
            }
            set {
                this["LastMaintainAspectRatioNF"] = value;
            }
        }
        
        /// <summary>
        /// Whether the window-layout tip is still to be shown at a start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsEnabledApplicationLayoutTip {
            get {
                return ((bool)(this["IsEnabledApplicationLayoutTip"]));
            }
            set {
                this["IsEnabledApplicationLayoutTip"] = value;
            }
        }
    }
}
