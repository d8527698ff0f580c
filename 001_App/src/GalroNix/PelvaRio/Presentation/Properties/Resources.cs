namespace GalroNix.PelvaRio.Presentation.Properties
{
	using System.Drawing;
	using System.IO;

	/// <summary>
	/// The windows' images, embedded beside this class (blank placeholders: the originals are not in the repo).
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap Clear_16 { get { return new Bitmap(GetStream("Clear_16.png")); } }

		internal static Bitmap Clear_32 { get { return new Bitmap(GetStream("Clear_32.png")); } }

		internal static Bitmap Copy_Clipboard_16 { get { return new Bitmap(GetStream("Copy_Clipboard_16.png")); } }

		internal static Bitmap Copy_Clipboard_32 { get { return new Bitmap(GetStream("Copy_Clipboard_32.png")); } }

		internal static Bitmap Document_Properties_16 { get { return new Bitmap(GetStream("Document_Properties_16.png")); } }

		internal static Bitmap Document_Properties_32 { get { return new Bitmap(GetStream("Document_Properties_32.png")); } }

		internal static Bitmap Edit_16 { get { return new Bitmap(GetStream("Edit_16.png")); } }

		internal static Bitmap Edit_32 { get { return new Bitmap(GetStream("Edit_32.png")); } }

		internal static Bitmap Exit_16 { get { return new Bitmap(GetStream("Exit_16.png")); } }

		internal static Bitmap Open_16 { get { return new Bitmap(GetStream("Open_16.png")); } }

		internal static Bitmap Open_32 { get { return new Bitmap(GetStream("Open_32.png")); } }

		internal static Bitmap Refresh_16 { get { return new Bitmap(GetStream("Refresh_16.png")); } }

		internal static Bitmap Refresh_32 { get { return new Bitmap(GetStream("Refresh_32.png")); } }

		internal static Bitmap Remove_16 { get { return new Bitmap(GetStream("Remove_16.png")); } }

		internal static Bitmap Remove_32 { get { return new Bitmap(GetStream("Remove_32.png")); } }

		internal static Bitmap Remove_Registry_16 { get { return new Bitmap(GetStream("Remove_Registry_16.png")); } }

		internal static Bitmap Remove_Registry_32 { get { return new Bitmap(GetStream("Remove_Registry_32.png")); } }

		internal static Bitmap Search_Online_32 { get { return new Bitmap(GetStream("Search_Online_32.png")); } }

		internal static Bitmap Selection_16 { get { return new Bitmap(GetStream("Selection_16.png")); } }

		internal static Bitmap Selection_32 { get { return new Bitmap(GetStream("Selection_32.png")); } }

		internal static Bitmap Ttrash_16 { get { return new Bitmap(GetStream("Ttrash_16.png")); } }

		internal static Bitmap Ttrash_32 { get { return new Bitmap(GetStream("Ttrash_32.png")); } }

		internal static Bitmap ControlPlay16 { get { return new Bitmap(GetStream("ControlPlay16.png")); } }

		internal static Bitmap ControlPlay32 { get { return new Bitmap(GetStream("ControlPlay32.png")); } }

		internal static Bitmap AddFiles_16 { get { return new Bitmap(GetStream("AddFiles_16.png")); } }

		internal static Bitmap AddFiles_32 { get { return new Bitmap(GetStream("AddFiles_32.png")); } }

		internal static Bitmap StartupManager_16 { get { return new Bitmap(GetStream("StartupManager_16.png")); } }

		internal static Bitmap Edit_Application_16 { get { return new Bitmap(GetStream("Edit_Application_16.png")); } }

		internal static Bitmap Edit_Application_32 { get { return new Bitmap(GetStream("Edit_Application_32.png")); } }

		internal static Bitmap Enable_48 { get { return new Bitmap(GetStream("Enable_48.png")); } }

		internal static Bitmap Disable_48 { get { return new Bitmap(GetStream("Disable_48.png")); } }

		internal static Bitmap Expand_16 { get { return new Bitmap(GetStream("Expand_16.png")); } }

		internal static Bitmap Expand_32 { get { return new Bitmap(GetStream("Expand_32.png")); } }

		internal static Bitmap Collapse_16 { get { return new Bitmap(GetStream("Collapse_16.png")); } }

		internal static Bitmap Collapse_32 { get { return new Bitmap(GetStream("Collapse_32.png")); } }

		internal static Bitmap _1326377027_sheduled_task { get { return new Bitmap(GetStream("_1326377027_sheduled_task.png")); } }

		internal static Bitmap kservices { get { return new Bitmap(GetStream("kservices.png")); } }

		internal static Icon StartupManager { get { return new Icon(GetStream("StartupManager.ico")); } }

		static Stream GetStream(string name)
		{
			return typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name);
		}
	}
}
