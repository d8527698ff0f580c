using System.Drawing;
using GalroNix.AppFramework;
using GalroNix.WeConvert.Presentation;

namespace Shell
{
    /// <summary>
    /// The extractor's application context under the names its start sets: the converter family's
    /// context, whose settings are the framework's (AppContextBase, AppContextCommonBase).
    /// </summary>
    public class AppContextSettings : ConverterApp
    {
        /// <summary>
        /// The application's name (AppName), under which its licence and trial are kept.
        /// </summary>
        public static string __ne46e2266bed091899abb8b20
        {
            get { return AppName; }
            set { AppName = value; }
        }

        /// <summary>
        /// MajorVersion.
        /// </summary>
        public static string __n7ca9704391ab3bf4927b7362
        {
            get { return MajorVersion; }
            set { MajorVersion = value; }
        }

        /// <summary>
        /// UseStandardUrl: the product's web addresses.
        /// </summary>
        public static void __nec9e8e4e017ba129cea95817(string pid, string websiteName, bool shorten)
        {
            UseStandardUrl(pid, websiteName, shorten);
        }

        /// <summary>
        /// UseStandardHelp: the help file of the given version.
        /// </summary>
        public static void __ndbcba7b00fb9913f3cd7d672(string version)
        {
            UseStandardHelp(version);
        }

        public static bool __n7cb87b10ba69cf2da5788cfc;

        public static bool __n798f979820ae1856fd90f45e;

        /// <summary>
        /// ShowTrialForm.
        /// </summary>
        public bool __n67697569f64e5533e620978b
        {
            get { return ShowTrialForm; }
            set { ShowTrialForm = value; }
        }

        /// <summary>
        /// The application icon (AppIcon).
        /// </summary>
        public void __n2da49fa40fe82caf2b54b360(Icon icon)
        {
            AppIcon = icon;
        }
    }

    /// <summary>
    /// The start-up's look.
    /// </summary>
    public static class StartupServices
    {
        public static readonly SplashSettings __ne760f8863954568bac02d3b9 = new SplashSettings();

        public class SplashSettings
        {
            /// <summary>
            /// AboutData.UseMetroSplash.
            /// </summary>
            public void __n562e8fc6918e388b1bf4f835()
            {
                AppContextCommonBase.AboutData.UseMetroSplash();
            }
        }
    }
}

namespace __neeff270e9ecc9a36aa5634de
{
    /// <summary>
    /// The extractor's own application context.
    /// </summary>
    public class __neeff270e9ecc9a36aa5634de : Shell.AppContextSettings
    {
        public static bool __n593cdab524e4a2909e596d99;
    }
}
