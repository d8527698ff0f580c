using System;
using System.IO;

namespace GalroNix.Framework.IO
{
    public static class FileSystemUtility
    {
        public static string CombinePath(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        public static bool FileExist(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        public static bool DirectoryExists(string path)
        {
            return !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Creates the folder that the file is to be written in.
        /// </summary>
        public static void CreateFileDirectory(string fileName)
        {
            string directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
            CreateDirectory(directory);
        }

        /// <summary>
        /// Creates an empty file, and its folder, when it does not exist.
        /// </summary>
        public static void CreateFile(string fileName)
        {
            if (File.Exists(fileName))
                return;
            CreateFileDirectory(fileName);
            File.Create(fileName).Dispose();
        }

        public static void DeleteFile(string fileName)
        {
            if (File.Exists(fileName))
                File.Delete(fileName);
        }

        public static void DeleteDirectory(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path);
        }

        /// <summary>
        /// The extension without its leading dot.
        /// </summary>
        public static string UndotExt(string extension)
        {
            if (extension == null)
                return null;
            return extension.TrimStart('.');
        }

        public static bool IsExtension(string fileName, string extension)
        {
            return string.Equals(UndotExt(Path.GetExtension(fileName)), UndotExt(extension), StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsInExtension(string fileName, params string[] extensions)
        {
            foreach (string extension in extensions)
            {
                if (IsExtension(fileName, extension))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Compares the full paths, ignoring case.
        /// </summary>
        public static bool IsTheSameFile(string fileName1, string fileName2)
        {
            if (string.IsNullOrEmpty(fileName1) || string.IsNullOrEmpty(fileName2))
                return string.Equals(fileName1, fileName2);
            return string.Equals(Path.GetFullPath(fileName1), Path.GetFullPath(fileName2), StringComparison.OrdinalIgnoreCase);
        }
    }
}
