using System.IO;

namespace GalroNix.Framework.IO
{
    /// <summary>
    ///  Represents a processor that process file and directory.
    /// </summary>
    public interface IFileProcessor
    {
        /// <summary>
        ///  Process a file.
        /// </summary>
        /// <param name="fileInfo"> The file. </param>
        void ProcessFile(FileInfo fileInfo);

        /// <summary>
        ///  This method will be called before the specified directory and subfiles are enumerated.
        /// </summary>
        /// <param name="directoryInfo"> Directory contains enumerated files and subdirectories. </param>
        void PreProcessDirectory(DirectoryInfo directoryInfo);

        /// <summary>
        /// This method will be called after the specified directory and subfiles are enumerated, but preprocess is success. 
        /// </summary>
        /// <param name="directoryInfo"> Directory contains enumerated files and subdirectories. </param>
        void PostProcessDirectory(DirectoryInfo directoryInfo);
    }
}
