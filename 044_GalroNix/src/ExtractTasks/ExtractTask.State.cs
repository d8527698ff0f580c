using System.Collections.Generic;
using SevenZip;

namespace ExtractTasks
{
    // The half of ExtractTask that holds its state (missing from the repo).
    public partial class ExtractTask
    {
        /// <summary>
        /// The extractor of the archive being extracted; its work thread is aborted on cancel.
        /// </summary>
        public SevenZipExtractor Extractor;

        private FileInfoEventArgs _FileEventArgs;
        private string _Password;
        private FileInfoEventArgs _PasswordSourceE;
        private bool isInputPassword;
        private string _File;
        private int extractedFiledCount;
        private int extractedDirectoryCount;
        private bool isSkip;
        private bool isLast;
        private string[] files;
        private int extractedCount;
        private string defaultDirectory;
        private bool createDirectory;
        private List<string> passwordHistory;
    }
}
