/*
 * Declares three event handler delegates, each taking a sender and an args object.
 */
namespace ItemAddedEvents
{
    public delegate void FolderChangedHandler(object sender, j.ItemEventArgs e);
}

namespace ItemChangedEvents
{
    public delegate void DownloadProgressHandler(object sender, q.DownloadProgressEventArgs e);
}

namespace ItemRemovedEvents
{
    public delegate void UploadProgressHandler(object sender, r.UploadProgressEventArgs e);
}
