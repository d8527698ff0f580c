// Stand-in for SevenZipSharp's event arguments (the members WeZipEasy calls).
using System;

namespace SevenZip
{
    /// <summary>Progress in percent; setting Cancel stops the running job.</summary>
    public class PercentDoneEventArgs : EventArgs
    {
        public PercentDoneEventArgs(byte percentDone)
        {
            PercentDone = percentDone;
        }

        public byte PercentDone { get; private set; }

        public bool Cancel { get; set; }
    }

    public class ProgressEventArgs : PercentDoneEventArgs
    {
        public ProgressEventArgs(byte percentDone)
            : base(percentDone)
        {
        }
    }

    /// <summary>The file that is about to be compressed.</summary>
    public class FileNameEventArgs : PercentDoneEventArgs
    {
        public FileNameEventArgs(string fileName, byte percentDone)
            : base(percentDone)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }

    /// <summary>The archive entry that is about to be extracted.</summary>
    public class FileInfoEventArgs : PercentDoneEventArgs
    {
        public FileInfoEventArgs(ArchiveFileInfo fileInfo, byte percentDone)
            : base(percentDone)
        {
            FileInfo = fileInfo;
        }

        public ArchiveFileInfo FileInfo { get; private set; }
    }
}
