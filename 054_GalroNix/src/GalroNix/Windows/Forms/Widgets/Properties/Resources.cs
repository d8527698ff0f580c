namespace GalroNix.Windows.Forms.Widgets.Properties {
    /// <summary>
    /// The resources the widgets read that the generated class above does not list.
    /// </summary>
    internal partial class Resources {

        internal static string ErrorTitle {
            get { return ResourceManager.GetString("ErrorTitle", resourceCulture); }
        }

        internal static string InputFilePassword {
            get { return ResourceManager.GetString("InputFilePassword", resourceCulture); }
        }

        internal static string Name {
            get { return ResourceManager.GetString("Name", resourceCulture); }
        }

        internal static string Password {
            get { return ResourceManager.GetString("Password", resourceCulture); }
        }

        internal static string Repairing {
            get { return ResourceManager.GetString("Repairing", resourceCulture); }
        }

        internal static string ExplorerMenuRepairFail {
            get { return ResourceManager.GetString("ExplorerMenuRepairFail", resourceCulture); }
        }

        internal static string ExplorerMenuRepairSuccess {
            get { return ResourceManager.GetString("ExplorerMenuRepairSuccess", resourceCulture); }
        }

        internal static System.Drawing.Bitmap wait {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wait", resourceCulture); }
        }
    }
}
