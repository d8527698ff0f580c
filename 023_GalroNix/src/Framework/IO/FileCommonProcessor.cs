/*
 * Base for processors that copy a source tree's layout under a target directory. ProcessFile
 * filters by extension, works out the target path and creates its directory. Then it passes the
 * file and that path to the subclass's DoProcessFile.
 */
namespace GalroNix.Framework.IO {
	using System;
	using System.IO;

    public abstract class FileCommonProcessor : FileProcessor {
        protected string sourceDirectoryPath;
        protected string targetDirectoryPath;
        protected string filterExtensions;

        protected FileCommonProcessor(string sourceDirectoryPath, string targetDirectoryPath, string filterExtensions) {
            this.sourceDirectoryPath = sourceDirectoryPath;
            this.targetDirectoryPath = targetDirectoryPath;
            this.filterExtensions = filterExtensions;
        }

        public override void ProcessFile(FileInfo fileInfo) {
            // The filter is one string searched case-insensitively, so ".txt" passes for
            // ".txt;.log". An empty filter accepts every file; otherwise files with no extension
            // are skipped.
            if (!String.IsNullOrEmpty(filterExtensions)) {
                if (String.IsNullOrEmpty(fileInfo.Extension)) {
                    return;
                }

                if (filterExtensions.IndexOf(fileInfo.Extension, StringComparison.InvariantCultureIgnoreCase) < 0) {
                    return;
                }
            }

            String targetFilePath = null;
            String sourceFilePath = fileInfo.FullName;
            // With no target directory, the file is processed in place.
            if (String.IsNullOrEmpty(targetDirectoryPath)) {
                targetFilePath = sourceFilePath;
            } else {
                // Keeps the part after the first match of sourceDirectoryPath: for source C:\in,
                // file C:\in\a\b.txt and target D:\out, this gives D:\out\a\b.txt.
                String filePath = sourceFilePath.Substring(sourceFilePath.IndexOf(sourceDirectoryPath, StringComparison.InvariantCultureIgnoreCase) + sourceDirectoryPath.Length);
                targetFilePath = targetDirectoryPath + filePath;
            }

            // Creating the folder first lets DoProcessFile write without checking; CreateDirectory
            // does nothing if the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(targetFilePath));

            DoProcessFile(fileInfo, targetFilePath);
        }

        protected abstract void DoProcessFile(FileInfo fileInfo, String targetFilePath);
    }
}
