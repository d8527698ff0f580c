/*
 * Empty IFileProcessor hooks for files and for before and after directories; subclasses override
 * only the ones they need.
 */
using System.IO;

namespace GalroNix.Framework.IO
{
    public class FileProcessor : IFileProcessor
    {
        public virtual void ProcessFile(FileInfo fileInfo)
        {
             
        }

        public virtual void PreProcessDirectory( DirectoryInfo directoryInfo )
        {

        }

        public virtual void PostProcessDirectory( DirectoryInfo directoryInfo)
        {

        }
    }
}
