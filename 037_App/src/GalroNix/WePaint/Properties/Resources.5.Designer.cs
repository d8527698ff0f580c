namespace GalroNix.WePaint.Properties {
    using global::Strings;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        internal static string ZoomConfigWidget_Error_TooLarge {
            get {
                return ResourceManager.GetString(StringTable.kmz(), resourceCulture);
            }
        }
        
        internal static string ZoomConfigWidget_Error_TooSmall {
            get {
                return ResourceManager.GetString(StringTable.kna(), resourceCulture);
            }
        }
        
        internal static string ZoomConfigWidget_Percentage_Format {
            get {
                return ResourceManager.GetString(StringTable.knb(), resourceCulture);
            }
        }
        
        internal static string ZoomConfigWidget_ZoomInButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.knc(), resourceCulture);
            }
        }
        
        internal static string ZoomConfigWidget_ZoomOutButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.knd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] ZoomInToolCursor {
            get {
                object obj = ResourceManager.GetObject(StringTable.kne(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] ZoomOutToolCursor {
            get {
                object obj = ResourceManager.GetObject(StringTable.knf(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string ZoomTool_HelpText {
            get {
                return ResourceManager.GetString(StringTable.kng(), resourceCulture);
            }
        }
        
        internal static string ZoomTool_Name {
            get {
                return ResourceManager.GetString(StringTable.knh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] ZoomToolCursor {
            get {
                object obj = ResourceManager.GetObject(StringTable.kni(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZoomToolIcon {
            get {
                object obj = ResourceManager.GetObject(StringTable.knj(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
