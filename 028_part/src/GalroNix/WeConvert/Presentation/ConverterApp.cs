namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// How a program of the converter family works on its files.
	/// </summary>
	public enum AppProcessMode
	{
		Convert,
		Compress,
	}

	/// <summary>
	/// The application context of the converter family's programs.
	/// </summary>
	public class ConverterApp : IAppContext
	{
		/// <summary>
		/// 0 for a program that converts files to another type; otherwise one that processes files in
		/// place, which may overwrite them.
		/// </summary>
		public static int Edition;

		public static AppProcessMode ActivationMode
		{
			get { return (AppProcessMode)Edition; }
			set { Edition = (int)value; }
		}

		/// <summary>
		/// The extension, without its dot, of the files the program is the opener of.
		/// </summary>
		public static string ActivateOnStartupFileExt;
	}
}
