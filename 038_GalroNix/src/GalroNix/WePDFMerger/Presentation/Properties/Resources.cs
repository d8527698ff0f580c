namespace GalroNix.WePDFMerger.Presentation.Properties
{
	using System.Drawing;

	/// <summary>
	/// The window's images, embedded beside this class (blank placeholders: the originals are not in the repo).
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap AddFile_128 { get { return GetImage("AddFile_128"); } }

		internal static Bitmap AddFiles_16 { get { return GetImage("AddFiles_16"); } }

		internal static Bitmap AddFiles_32 { get { return GetImage("AddFiles_32"); } }

		internal static Bitmap AddFolder_16 { get { return GetImage("AddFolder_16"); } }

		internal static Bitmap AddFolder_32 { get { return GetImage("AddFolder_32"); } }

		internal static Bitmap Clear_16 { get { return GetImage("Clear_16"); } }

		internal static Bitmap Clear_32 { get { return GetImage("Clear_32"); } }

		internal static Bitmap Clear_Tag_16 { get { return GetImage("Clear_Tag_16"); } }

		internal static Bitmap Clear_Tag_32 { get { return GetImage("Clear_Tag_32"); } }

		internal static Bitmap Copy_Tag_File_16 { get { return GetImage("Copy_Tag_File_16"); } }

		internal static Bitmap Copy_Tag_File_32 { get { return GetImage("Copy_Tag_File_32"); } }

		internal static Bitmap Copy_Tag_Select_16 { get { return GetImage("Copy_Tag_Select_16"); } }

		internal static Bitmap Copy_Tag_Select_32 { get { return GetImage("Copy_Tag_Select_32"); } }

		internal static Bitmap Cross_16 { get { return GetImage("Cross_16"); } }

		internal static Bitmap Document_Properties_16 { get { return GetImage("Document_Properties_16"); } }

		internal static Bitmap Document_Properties_32 { get { return GetImage("Document_Properties_32"); } }

		internal static Bitmap Export_16 { get { return GetImage("Export_16"); } }

		internal static Bitmap Export_32 { get { return GetImage("Export_32"); } }

		internal static Bitmap InsertFiles_16 { get { return GetImage("InsertFiles_16"); } }

		internal static Bitmap InsertFiles_32 { get { return GetImage("InsertFiles_32"); } }

		internal static Bitmap Merge_16 { get { return GetImage("Merge_16"); } }

		internal static Bitmap Merge_32 { get { return GetImage("Merge_32"); } }

		internal static Bitmap MoveDown_16 { get { return GetImage("MoveDown_16"); } }

		internal static Bitmap MoveDown_32 { get { return GetImage("MoveDown_32"); } }

		internal static Bitmap MoveUp_16 { get { return GetImage("MoveUp_16"); } }

		internal static Bitmap MoveUp_32 { get { return GetImage("MoveUp_32"); } }

		internal static Bitmap Open_16 { get { return GetImage("Open_16"); } }

		internal static Bitmap Open_32 { get { return GetImage("Open_32"); } }

		internal static Bitmap Processing_16 { get { return GetImage("Processing_16"); } }

		internal static Bitmap Remove_16 { get { return GetImage("Remove_16"); } }

		internal static Bitmap Remove_32 { get { return GetImage("Remove_32"); } }

		internal static Bitmap Selection_16 { get { return GetImage("Selection_16"); } }

		internal static Bitmap Selection_32 { get { return GetImage("Selection_32"); } }

		internal static Bitmap Tick_16 { get { return GetImage("Tick_16"); } }

		internal static Bitmap Wait_16 { get { return GetImage("Wait_16"); } }

		private static Bitmap GetImage(string name)
		{
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".png"));
		}
	}
}
