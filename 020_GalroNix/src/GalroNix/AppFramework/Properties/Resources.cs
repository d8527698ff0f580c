namespace GalroNix.AppFramework.Properties
{
	using System.Drawing;

	/// <summary>
	/// The framework's texts, and its images embedded beside this class (blank placeholders: the
	/// originals are not in the repo).
	/// </summary>
	internal static class Resources
	{
		internal static string Unlicensed { get { return "Unlicensed"; } }

		internal static string Purchase { get { return "Purchase"; } }

		internal static string RegistryUnauthorizedAccess { get { return "The application cannot write its settings to the registry. Please run it with sufficient rights."; } }

		internal static string LicenseKeyError { get { return "The license key is not valid. Please check it and try again."; } }

		internal static string RemoveLicenseConfirm { get { return "Do you want to remove the license key?"; } }

		internal static string LicenseKeyAccepted { get { return "Thank you! Your license key has been accepted."; } }

		internal static string UpgradeToPro { get { return "Upgrade to Pro"; } }

		internal static string UpgradeToProToolTipDescription { get { return "Upgrade to the pro version to unlock all features."; } }

		internal static string Help { get { return "Help"; } }

		internal static string NoHelp { get { return "No help is available for this application."; } }

		internal static string OnlineHelp { get { return "Online Help"; } }

		internal static string OnlineHelpVisit { get { return "Do you want to visit the online help?"; } }

		internal static string HelpUnvailable { get { return "The help file cannot be found."; } }

		internal static string HelpUnvailableOnlineVisit { get { return "The help file cannot be found. Do you want to visit the online help instead?"; } }

		internal static Bitmap Bug_32 { get { return GetImage("Bug_32"); } }

		internal static Bitmap ContactUs_16 { get { return GetImage("ContactUs_16"); } }

		internal static Bitmap ContactUs_32 { get { return GetImage("ContactUs_32"); } }

		internal static Bitmap dialog_warning { get { return GetImage("dialog_warning"); } }

		internal static Bitmap Forum_16 { get { return GetImage("Forum_16"); } }

		internal static Bitmap Forum_32 { get { return GetImage("Forum_32"); } }

		internal static Bitmap green { get { return GetImage("green"); } }

		internal static Bitmap Help_16 { get { return GetImage("Help_16"); } }

		internal static Bitmap Help_32 { get { return GetImage("Help_32"); } }

		internal static Bitmap Info_16 { get { return GetImage("Info_16"); } }

		internal static Bitmap Info_32 { get { return GetImage("Info_32"); } }

		internal static Bitmap Language16 { get { return GetImage("Language16"); } }

		internal static Bitmap Layout_Edit_16 { get { return GetImage("Layout_Edit_16"); } }

		internal static Bitmap License_64 { get { return GetImage("License_64"); } }

		internal static Bitmap LicenseKey_16 { get { return GetImage("LicenseKey_16"); } }

		internal static Bitmap LicenseKey_32 { get { return GetImage("LicenseKey_32"); } }

		internal static Bitmap Like_16 { get { return GetImage("Like_16"); } }

		internal static Bitmap Locate_16 { get { return GetImage("Locate_16"); } }

		internal static Bitmap Open_16 { get { return GetImage("Open_16"); } }

		internal static Bitmap Open_32 { get { return GetImage("Open_32"); } }

		internal static Bitmap Purchase_16 { get { return GetImage("Purchase_16"); } }

		internal static Bitmap Purchase_32 { get { return GetImage("Purchase_32"); } }

		internal static Bitmap Support_16 { get { return GetImage("Support_16"); } }

		internal static Bitmap Support_32 { get { return GetImage("Support_32"); } }

		internal static Bitmap table { get { return GetImage("table"); } }

		internal static Bitmap Twitter_16 { get { return GetImage("Twitter_16"); } }

		internal static Bitmap Twitter_32 { get { return GetImage("Twitter_32"); } }

		internal static Bitmap Update_16 { get { return GetImage("Update_16"); } }

		internal static Bitmap Update_32 { get { return GetImage("Update_32"); } }

		internal static Bitmap Website_16 { get { return GetImage("Website_16"); } }

		internal static Bitmap Website_32 { get { return GetImage("Website_32"); } }

		private static Bitmap GetImage(string name)
		{
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".png"));
		}
	}
}
