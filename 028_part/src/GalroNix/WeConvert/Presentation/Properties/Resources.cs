namespace GalroNix.WeConvert.Presentation.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// The main window's images (blank placeholders: the originals are not in the repo), embedded beside
	/// this class, and its texts (Resources.resx).
	/// </summary>
	internal static class Resources
	{
		static ResourceManager resourceManager;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
					resourceManager = new ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);
				return resourceManager;
			}
		}

		internal static string FileItemState_Idle { get { return ResourceManager.GetString("FileItemState_Idle"); } }

		internal static Bitmap AddFile_128 { get { return GetImage("AddFile_128"); } }

		internal static Bitmap AddFiles_16 { get { return GetImage("AddFiles_16"); } }

		internal static Bitmap AddFiles_32 { get { return GetImage("AddFiles_32"); } }

		internal static Bitmap AddFolder_16 { get { return GetImage("AddFolder_16"); } }

		internal static Bitmap AddFolder_32 { get { return GetImage("AddFolder_32"); } }

		internal static Bitmap Clear_16 { get { return GetImage("Clear_16"); } }

		internal static Bitmap Clear_32 { get { return GetImage("Clear_32"); } }

		internal static Bitmap ControlPlay16 { get { return GetImage("ControlPlay16"); } }

		internal static Bitmap ControlPlay32 { get { return GetImage("ControlPlay32"); } }

		internal static Bitmap Cross_16 { get { return GetImage("Cross_16"); } }

		internal static Bitmap Exit_16 { get { return GetImage("Exit_16"); } }

		internal static Bitmap Export_16 { get { return GetImage("Export_16"); } }

		internal static Bitmap Export_32 { get { return GetImage("Export_32"); } }

		internal static Bitmap MoveDown_16 { get { return GetImage("MoveDown_16"); } }

		internal static Bitmap MoveDown_32 { get { return GetImage("MoveDown_32"); } }

		internal static Bitmap MoveUp_16 { get { return GetImage("MoveUp_16"); } }

		internal static Bitmap MoveUp_32 { get { return GetImage("MoveUp_32"); } }

		internal static Bitmap Open_16 { get { return GetImage("Open_16"); } }

		internal static Bitmap Open_32 { get { return GetImage("Open_32"); } }

		internal static Bitmap Processing_16 { get { return GetImage("Processing_16"); } }

		internal static Bitmap RemoveConverted_16 { get { return GetImage("RemoveConverted_16"); } }

		internal static Bitmap RemoveConverted_32 { get { return GetImage("RemoveConverted_32"); } }

		internal static Bitmap Remove_16 { get { return GetImage("Remove_16"); } }

		internal static Bitmap Remove_32 { get { return GetImage("Remove_32"); } }

		internal static Bitmap Reset_16 { get { return GetImage("Reset_16"); } }

		internal static Bitmap Selection_16 { get { return GetImage("Selection_16"); } }

		internal static Bitmap Selection_32 { get { return GetImage("Selection_32"); } }

		internal static Bitmap Stop_16 { get { return GetImage("Stop_16"); } }

		internal static Bitmap Stop_32 { get { return GetImage("Stop_32"); } }

		internal static Bitmap Support_16 { get { return GetImage("Support_16"); } }

		internal static Bitmap Support_32 { get { return GetImage("Support_32"); } }

		internal static Bitmap Tick_16 { get { return GetImage("Tick_16"); } }

		internal static Bitmap Wait_16 { get { return GetImage("Wait_16"); } }

		private static Bitmap GetImage(string name)
		{
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".png"));
		}
	}
}
