namespace GalroNix.PelvaRio.Startup.Properties
{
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
