using System;
using System.IO;

namespace RegistryScanning
{
    /// <summary>
    /// File checks for the command lines that startup values hold: the program a command line
    /// starts is the quoted part, or else the longest leading part that names a file.
    /// </summary>
    public static class PelvaRioHelper
    {
        public static bool IsProcess64()
        {
            return Environment.Is64BitProcess;
        }

        public static bool FileExists(string commandLine)
        {
            return GetProgramPath(commandLine) != null;
        }

        /// <summary>
        /// A 32-bit program reaches the 64-bit system folder as Sysnative.
        /// </summary>
        public static bool FileExistsViaX64Redirection(string commandLine, out string directory, out string file)
        {
            return FileExistsInSystemFolder(commandLine, "Sysnative", out directory, out file);
        }

        /// <summary>
        /// The system folder of a 32-bit program on a 64-bit system is SysWOW64.
        /// </summary>
        public static bool FileExistsViaWow64Redirection(string commandLine, out string directory, out string file)
        {
            return FileExistsInSystemFolder(commandLine, "SysWOW64", out directory, out file);
        }

        static bool FileExistsInSystemFolder(string commandLine, string folder, out string directory, out string file)
        {
            directory = null;
            file = null;
            int index = commandLine.IndexOf(@"\System32\", StringComparison.OrdinalIgnoreCase);
            if (index < 0)
            {
                return false;
            }
            string path = GetProgramPath(commandLine.Substring(0, index + 1) + folder + commandLine.Substring(index + 9));
            if (path == null)
            {
                return false;
            }
            directory = Path.GetDirectoryName(path);
            file = Path.GetFileName(path);
            return true;
        }

        static string GetProgramPath(string commandLine)
        {
            string text = Environment.ExpandEnvironmentVariables(commandLine.Trim());
            if (text.StartsWith("\""))
            {
                int end = text.IndexOf('"', 1);
                string quoted = end < 0 ? text.Substring(1) : text.Substring(1, end - 1);
                return File.Exists(quoted) ? quoted : null;
            }
            for (int end = text.Length; end > 0; end = text.LastIndexOf(' ', end - 1))
            {
                string part = text.Substring(0, end);
                if (File.Exists(part))
                {
                    return part;
                }
            }
            return null;
        }
    }
}
