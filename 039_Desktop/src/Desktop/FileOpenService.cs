using System;
using System.IO;
using System.Windows.Forms;
using Components;
using GalroNix.Framework;
using GalroNix.Windows;
using SharpCompress.Archives;
using SharpCompress.Common;

namespace Desktop
{
    /// <summary>
    /// Opens an archive for the main window and extracts it (RAR and the other formats SharpCompress reads).
    /// </summary>
    public class FileOpenService
    {
        /// <summary>
        /// Shows the archive's name and offers to extract it; a file that is no archive gets a message.
        /// </summary>
        public bool OpenFile(string file, IWin32Window owner)
        {
            if (string.IsNullOrEmpty(file) || !IsArchive(file))
            {
                MessageService.Error(string.Format("\"{0}\" is not an archive that can be opened.", Path.GetFileName(file)), null, owner);
                return false;
            }
            DefaultObject<ComponentBase>.Default.FileName = file;
            return Extract(file, owner);
        }

        /// <summary>
        /// Asks for the folder (the desktop by default) and extracts the whole archive into it.
        /// </summary>
        public bool Extract(string file, IWin32Window owner)
        {
            if (string.IsNullOrEmpty(file))
            {
                return false;
            }
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = Path.GetFileName(file);
                dialog.SelectedPath = DesktopAppContext.GetDesktopPath();
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                try
                {
                    int count = ExtractTo(file, dialog.SelectedPath);
                    MessageService.Info(string.Format("{0} file(s) of \"{1}\" extracted to {2}.", count, Path.GetFileName(file), dialog.SelectedPath), null, owner);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageService.Error(string.Format("\"{0}\" could not be extracted: {1}", Path.GetFileName(file), ex.Message), null, owner);
                    return false;
                }
            }
        }

        public static bool IsArchive(string file)
        {
            try
            {
                using (IArchive archive = ArchiveFactory.OpenArchive(file, null))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes every entry below the folder with its path; returns the number of files.
        /// </summary>
        public static int ExtractTo(string file, string folder)
        {
            int count = 0;
            using (IArchive archive = ArchiveFactory.OpenArchive(file, null))
            {
                foreach (IArchiveEntry entry in archive.Entries)
                {
                    if (!entry.IsDirectory)
                    {
                        entry.WriteToDirectory(folder, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
                        count++;
                    }
                }
            }
            return count;
        }
    }
}
