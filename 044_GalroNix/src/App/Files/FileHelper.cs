/*
 * Finds a folder's main file and opens files through the shell. FindMainFile asks TryToFindIndex
 * for a candidate and, when none turns up, descends into the folder's sole entry if it is a
 * directory; Run hands a file to the shell and tells the user when that fails.
 */
using GalroNix.AppFramework;
using GalroNix.Windows;
using System;
using System.Diagnostics;
using System.IO;
using Localization;

namespace App.Files
{
    public static class FileHelper
    {
        /// <summary>
        /// Checks in order: a file named after the folder plus the string-table suffix, then
        /// indexFName plus that suffix, then the single top-level match of the string-table
        /// pattern; zero or several matches yield null.
        /// </summary>
        static string TryToFindIndex(string path, string indexFName)
        {
            var startFolderName= Path.GetFileName(path);
            var primaryPath0 = Path.Combine(path, startFolderName + StringTable.GetString227());
            if (File.Exists(primaryPath0))
                return primaryPath0;
            if (!string.IsNullOrEmpty(indexFName))
            {
                primaryPath0 = Path.Combine(path, indexFName + StringTable.GetString227());
                if (File.Exists(primaryPath0))
                    return primaryPath0;
            }
            var htmls = Directory.GetFiles(path, StringTable.GetString228(), SearchOption.TopDirectoryOnly);
            if (htmls != null && htmls.Length == 1)
                return htmls[0];
            return null;
        }

        public static string FindMainFile(string path, string indexFName = null, bool resLevel2 = true)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            var f0 = TryToFindIndex(path, indexFName);
            if (f0 != null)
                return f0;
            if (resLevel2)
            {
                try
                {
                    var folders = Directory.GetFileSystemEntries(path);
                    // Recursion passes true again, so descent continues while each level holds
                    // exactly one entry that is a directory.
                    if (folders != null && folders.Length == 1 && Directory.Exists(folders[0]))
                    {
                        // Розворачиваем 1 уровень, а дальше надо выбирать:
                        return FindMainFile(folders[0], indexFName, true);
                    }
                }
                catch (Exception exc)
                {
                    AppContextBase.Current.AppendErrorLog(exc);
                }
            }

            return null;
        }

        public static Process Run(string file)
        {
            try
            {
                var psi = new ProcessStartInfo(file);
                // Shell execution lets a document open in its associated program, not only
                // executables.
                psi.UseShellExecute = true;

                return Process.Start(psi);
            }
            catch (Exception)
            {
                MessageService.Error(StringTable.GetString229() + Path.GetFileName(file));
                return null;
            }
        }
    }
}
