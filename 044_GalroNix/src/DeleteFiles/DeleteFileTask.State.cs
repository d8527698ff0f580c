using SevenZip;

namespace DeleteFiles
{
    // The half of DeleteFileTask that holds its state (missing from the repo).
    public partial class DeleteFileTask
    {
        private SevenZipCompressor compresser;
        private bool isAuto;
    }
}
