using System;
using System.IO;

namespace GalroNix.Framework.IO
{
	public static class StreamUtility
	{
		/// <summary>
		/// Copies the rest of the source in blocks of bufferSize bytes, reporting the bytes copied so
		/// far after each block when progress is given.
		/// </summary>
		public static void CopyStream( Stream source, Stream destination, bool closeSource, int bufferSize, Action<long> progress )
		{
			byte[] buffer = new byte[bufferSize];
			long copied = 0;
			int read;
			while( ( read = source.Read( buffer, 0, buffer.Length ) ) > 0 )
			{
				destination.Write( buffer, 0, read );
				copied += read;
				if( progress != null )
					progress( copied );
			}
			if( closeSource )
				source.Close();
		}
	}
}
