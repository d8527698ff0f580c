using System;
using System.Globalization;

namespace GalroNix.Windows.Forms.Tree
{
	public static class ExceptionHelper
	{
		public static void ThrowInvalidOperation(string format, object[] args)
		{
			throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, format, args));
		}
	}
}
