// Stand-in for SevenZipSharp's archive entry description and formats.
using System;

namespace SevenZip
{
    public struct ArchiveFileInfo
    {
        public int Index { get; set; }
        public string FileName { get; set; }
        public bool IsDirectory { get; set; }
        public ulong Size { get; set; }
        public DateTime LastWriteTime { get; set; }
        public bool Encrypted { get; set; }
    }

    public enum OutArchiveFormat
    {
        SevenZip,
        Zip,
        GZip,
        BZip2,
        Tar,
        XZ,
    }

    /// <summary>Raised when an archive can't be read, e.g. a wrong password or damaged data.</summary>
    public class SevenZipException : Exception
    {
        public SevenZipException(string message, Exception inner = null)
            : base(message, inner)
        {
        }
    }
}
