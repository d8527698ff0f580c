namespace GalroNix.WeUninstaller.Presentation.Properties
{
	using System.Drawing;
	using System.IO;

	/// <summary>
	/// WeUninstaller's icon and images, embedded beside this class (blank placeholders: the originals are not in the repo).
	/// </summary>
	internal static class Resources
	{
		internal static Icon app { get { return new Icon(GetStream("app.ico")); } }

		internal static Bitmap StartupManager_16 { get { return new Bitmap(GetStream("StartupManager_16.png")); } }

		internal static Bitmap StartupManager_32 { get { return new Bitmap(GetStream("StartupManager_32.png")); } }

		static Stream GetStream(string name)
		{
			return typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name);
		}
	}
}
