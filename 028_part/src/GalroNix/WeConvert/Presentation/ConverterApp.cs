using GalroNix.AppFramework;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// The application context of the converter family's programs.
	/// </summary>
	public class ConverterApp : AppContextCommonGeneric<ConverterApp>
	{
		/// <summary>
		/// 0 for a program that converts files to another type; otherwise one that processes files in
		/// place, which may overwrite them.
		/// </summary>
		public static int Edition;
	}
}
