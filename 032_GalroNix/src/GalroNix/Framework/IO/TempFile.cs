using System;
using System.IO;

namespace GalroNix.Framework.IO
{
	/// <summary>
	/// A file name in the temporary folder; nothing is written until the caller writes it.
	/// </summary>
	public class TempFile
	{
		public string FileName { get; private set; }

		public bool ShouldDeleteOnDispose { get; set; }

		/// <summary>
		/// The format's {0} is a name no other temporary file has, so a format like "{0}/name.png"
		/// keeps the file's own name in a folder of its own (which the caller creates).
		/// </summary>
		public static TempFile CreateFromFormat( string format )
		{
			return new TempFile { FileName = Path.Combine( Path.GetTempPath(), string.Format( format, Guid.NewGuid().ToString( "N" ) ) ) };
		}
	}
}
