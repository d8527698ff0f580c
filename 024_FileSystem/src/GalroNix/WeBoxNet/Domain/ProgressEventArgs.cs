using System;

namespace GalroNix.WeBoxNet.Domain
{
    /// <summary> Download progress: bytes received of the total; setting Cancel stops the download.
    /// </summary>
    public class DownloadProgressEventArgs : EventArgs
    {
        public long curLength;
        public long maxSize;
        public bool Cancel;

        public DownloadProgressEventArgs(long curLength, long maxSize)
        {
            this.curLength = curLength;
            this.maxSize = maxSize;
        }
    }

    /// <summary> Upload progress: bytes sent of the total; setting Cancel stops the upload.
    /// </summary>
    public class UploadProgressEventArgs : EventArgs
    {
        public long curLength;
        public long maxSize;
        public bool Cancel;

        public UploadProgressEventArgs(long curLength, long maxSize)
        {
            this.curLength = curLength;
            this.maxSize = maxSize;
        }
    }
}
