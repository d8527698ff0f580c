namespace GalroNix.WeSkypeVoiceChanger.Presentation.Properties
{
	using System.Drawing;

	/// <summary>
	/// The player's button images, embedded beside this class (blank placeholders: the originals are not in the repo).
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap AddFiles_16 { get { return GetImage("AddFiles_16"); } }

		internal static Bitmap AddFiles_32 { get { return GetImage("AddFiles_32"); } }

		internal static Bitmap ControlPlay16 { get { return GetImage("ControlPlay16"); } }

		internal static Bitmap ControlPlay32 { get { return GetImage("ControlPlay32"); } }

		internal static Bitmap Control_Pause_32 { get { return GetImage("Control_Pause_32"); } }

		internal static Bitmap Control_Rewind_16 { get { return GetImage("Control_Rewind_16"); } }

		internal static Bitmap Control_Rewind_32 { get { return GetImage("Control_Rewind_32"); } }

		internal static Bitmap MoveDown_16 { get { return GetImage("MoveDown_16"); } }

		internal static Bitmap MoveDown_32 { get { return GetImage("MoveDown_32"); } }

		internal static Bitmap MoveUp_16 { get { return GetImage("MoveUp_16"); } }

		internal static Bitmap MoveUp_32 { get { return GetImage("MoveUp_32"); } }

		internal static Bitmap Open_16 { get { return GetImage("Open_16"); } }

		internal static Bitmap Open_32 { get { return GetImage("Open_32"); } }

		internal static Bitmap Remove_16 { get { return GetImage("Remove_16"); } }

		internal static Bitmap Remove_32 { get { return GetImage("Remove_32"); } }

		internal static Bitmap Skype_32 { get { return GetImage("Skype_32"); } }

		internal static Bitmap Stop_16 { get { return GetImage("Stop_16"); } }

		internal static Bitmap Stop_32 { get { return GetImage("Stop_32"); } }

		internal static Bitmap control_pause_blue { get { return GetImage("control_pause_blue"); } }

		private static Bitmap GetImage(string name)
		{
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".png"));
		}
	}
}
