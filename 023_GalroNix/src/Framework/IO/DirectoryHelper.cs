/*
 * Collects files matching a pattern from a directory tree, depth first. Each directory's files are
 * added before DirectoryEnumerated fires for it and before its subdirectories are visited.
 */
namespace GalroNix.Framework.IO {
    using System;
    using System.Collections.Generic;
    using System.IO;

    public class DirectoryHelper {
        public delegate void DirectoryEnumeratedHandler(String path);
        public event DirectoryEnumeratedHandler DirectoryEnumerated;

        public String[] GetAllAccessibleFiles(String path, String searchPattern) {
            List<String> files = new List<String>();
            GetAccessibleFilesRecursively(path, searchPattern, files);
            return files.ToArray();
        }

        /// <summary>
        /// The empty catch drops any exception raised for a directory, skipping its remaining
        /// subdirectories but keeping files already added. An unreadable root gives an empty array.
        /// </summary>
        private void GetAccessibleFilesRecursively(String path, String searchPattern, List<String> files) {
            try {
                files.AddRange(Directory.GetFiles(path, searchPattern));

                if (DirectoryEnumerated != null) {
                    DirectoryEnumerated(path);
                }

                String[] directories = Directory.GetDirectories(path);
                foreach (String directory in directories) {
                    GetAccessibleFilesRecursively(directory, searchPattern, files);
                }
            }
            catch {
            }
        }
    }
}
