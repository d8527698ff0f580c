/*
 * Adds a Stream extension that writes a whole byte array, from offset zero through its full
 * length.
 */
using System.IO;

namespace GalroNix.Framework.IO
{
    public static class StreamExtensions
    {
        public static void Write(this Stream stream, byte[] buffer)
        {
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
