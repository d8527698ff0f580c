namespace GalroNix.WePDFImageExtractor.Startup.Properties
{
	using System.Drawing;

	/// <summary>
	/// The application icon, embedded beside this class (a blank placeholder: the original is not in the repo).
	/// </summary>
	internal static class Resources
	{
		internal static Icon app
		{
			get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + ".app.ico")); }
		}
	}

	/// <summary>
	/// Texts of the critical-error message shown when start-up fails.
	/// </summary>
	internal static class StartupResources
	{
		internal static string CriticalError
		{
			get { return "Critical Error"; }
		}

		/// <summary>
		/// {0} receives the exception message.
		/// </summary>
		internal static string CriticalErrorMessage
		{
			get { return "Sorry. We encountered a critical error. Reinstalling the application may fix this problem.\r\n\r\nError Details:\r\n-----------------------------------\r\n{0}\r\n-----------------------------------"; }
		}
	}
}
