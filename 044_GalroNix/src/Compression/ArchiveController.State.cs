using DeleteFiles;

namespace Compression
{
    // The half of ArchiveController that holds its state (missing from the repo).
    public partial class ArchiveController
    {
        /// <summary>
        /// The compression job running now (one at a time), null when none runs.
        /// </summary>
        private DeleteFileTask _output;
    }
}
