using System;
using GalroNix.WeCloud.Domain;
using Nodes;

namespace GalroNix.WeBoxNet.Domain
{
    /// <summary> A file on Box.
    /// </summary>
    public class FileItem : BoxItem, IStorageFile
    {
        public long Size { get; set; }
        public string Description { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }

        /// <summary> The direct link of a shared file; empty on a free account.
        /// </summary>
        public string DirectLink { get; set; }
    }
}
