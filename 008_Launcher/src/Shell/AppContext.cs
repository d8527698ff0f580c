namespace Shell {
    using System.Drawing;
    using GalroNix.AppFramework;

    /// <summary>
    /// PelvaRio's application context: the product's identity, set by MainApplication before
    /// ApplicationServices.Current.Initialize() creates the context, and the icon its windows show.
    /// The trial and licence checks are the framework's (AppContextCommonBase).
    /// </summary>
    public class AppContext : AppContextCommonGeneric<AppSettings> {
        public static string Licensee;
        public static string LicenseeKey;
        public static bool LicenseeRegistered;
        public static string MainFormKey;
        public static string TestForm;

        /// <summary>
        /// The product code names the product's trial and licence in the registry.
        /// </summary>
        public static string ProductCode {
            get { return AppName; }
            set { AppName = value; }
        }

        /// <summary>
        /// Records who the product's components are licensed to; it does not license the product.
        /// </summary>
        public static void SetLicensee(string licensee, string key, bool registered) {
            Licensee = licensee;
            LicenseeKey = key;
            LicenseeRegistered = registered;
        }

        public static void SetTestForm(string formName) {
            TestForm = formName;
        }

        /// <summary>
        /// The icon the main form and the windows it opens take.
        /// </summary>
        public void SetResourceLocation(Icon appIcon) {
            AppIcon = appIcon;
        }
    }

    /// <summary>
    /// The context PelvaRio runs with: the one AppContextCommonGeneric creates as Default.
    /// </summary>
    public class AppSettings : AppContext {
    }
}
