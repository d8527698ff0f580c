using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace App.Main
{
    /// <summary>
    /// The installed programs: the subkeys of the Uninstall keys of both hives.
    /// </summary>
    public class Settings
    {
        public const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

        private List<InstalledProgram> programs = new List<InstalledProgram>();

        public IList<InstalledProgram> Programs
        {
            get { return programs; }
        }

        /// <summary>
        /// Reads the Uninstall keys again.
        /// </summary>
        public IList<InstalledProgram> Refresh()
        {
            programs = new List<InstalledProgram>();
            foreach (var hive in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                using (var uninstall = hive.OpenSubKey(UninstallKey))
                {
                    if (uninstall == null)
                        continue;
                    foreach (var name in uninstall.GetSubKeyNames())
                    {
                        using (var key = uninstall.OpenSubKey(name))
                        {
                            var program = key == null ? null : InstalledProgram.FromKey(key);
                            if (program != null)
                                programs.Add(program);
                        }
                    }
                }
            }
            return programs;
        }

        /// <summary>
        /// The program a file or folder belongs to: the one installed there, or whose uninstall
        /// key or uninstaller it is.
        /// </summary>
        public InstalledProgram GetInstalledProgram(string path)
        {
            return programs.FirstOrDefault(p =>
                (!string.IsNullOrEmpty(p.InstallLocation) && path.StartsWith(p.InstallLocation.TrimEnd('/', '\\'), StringComparison.OrdinalIgnoreCase))
                || p.KeyName.EndsWith(@"\" + path, StringComparison.OrdinalIgnoreCase)
                || (p.UninstallString != null && p.UninstallString.IndexOf(path, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        /// <summary>
        /// Runs the program's uninstall command and waits for it to end.
        /// </summary>
        public void RunUninstaller(InstalledProgram program)
        {
            using (var process = Process.Start(GetStartInfo(program.UninstallString)))
            {
                process.WaitForExit();
            }
        }

        /// <summary>
        /// A command line's program is its quoted part, or the whole line when it names a file,
        /// or else the part before the first space; the rest are its arguments.
        /// </summary>
        internal static ProcessStartInfo GetStartInfo(string commandLine)
        {
            string file = commandLine.Trim(), arguments = string.Empty;
            if (file.StartsWith("\""))
            {
                int end = file.IndexOf('"', 1);
                arguments = end < 0 ? string.Empty : file.Substring(end + 1).Trim();
                file = end < 0 ? file.Substring(1) : file.Substring(1, end - 1);
            }
            else if (!File.Exists(file) && file.IndexOf(' ') > 0)
            {
                arguments = file.Substring(file.IndexOf(' ') + 1);
                file = file.Substring(0, file.IndexOf(' '));
            }
            return new ProcessStartInfo(file, arguments) { UseShellExecute = false };
        }

        /// <summary>
        /// Hands on the name a file is listed under: its name without the extension.
        /// </summary>
        public void FindInstalledProgramByName(string path, Action<string> found)
        {
            found(Path.GetFileNameWithoutExtension(path.TrimEnd('/', '\\')));
        }

        /// <summary>
        /// The parts of a program that can be copied.
        /// </summary>
        public IEnumerable<VersionProvider> GetVersionProviders()
        {
            yield return new VersionProvider("Publisher", p => p.Publisher);
            yield return new VersionProvider("Version", p => p.Version);
            yield return new VersionProvider("Uninstall Command", p => p.UninstallString);
        }
    }

    /// <summary>
    /// One part of a program that can be copied to the clipboard.
    /// </summary>
    public class VersionProvider
    {
        public VersionProvider(string name, Func<InstalledProgram, string> getText)
        {
            Name = name;
            GetText = getText;
        }

        public string Name { get; private set; }

        public Func<InstalledProgram, string> GetText { get; private set; }
    }
}
