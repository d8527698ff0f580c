namespace ArchiveTasks
{
    // The half of ArchiveTaskBase that holds its state (missing from the repo).
    public partial class ArchiveTaskBase
    {
        private bool isCanceled;
    }
}
