using System;
using System.Windows.Forms;
using GalroNix.Windows;

namespace GalroNix.Framework.Diagnostics
{
	/// <summary>
	/// Tells the user of an error, through the application's message service.
	/// </summary>
	public static class ErrorReporter
	{
		public static void ShowErrorDialog( Exception exception, IWin32Window owner = null )
		{
			MessageService.Error( exception.Message, null, owner );
		}

		public static void ShowError( string message )
		{
			MessageService.Error( message );
		}
	}
}
