using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using GalroNix.Framework.ComponentModel;

namespace App.Main
{
    /// <summary>
    /// A program installed on the machine: one subkey of a registry Uninstall key.
    /// </summary>
    public class InstalledProgram : ObservableObject
    {
        /// <summary>
        /// Reads the program from its uninstall subkey; null when the subkey names no program.
        /// </summary>
        public static InstalledProgram FromKey(RegistryKey key)
        {
            var name = key.GetValue("DisplayName") as string;
            if (string.IsNullOrEmpty(name))
                return null;
            var program = new InstalledProgram();
            program.KeyName = key.Name;
            program.Text = name;
            program.Publisher = key.GetValue("Publisher") as string;
            program.Version = key.GetValue("DisplayVersion") as string;
            program.UninstallString = key.GetValue("UninstallString") as string;
            program.InstallLocation = key.GetValue("InstallLocation") as string;
            // EstimatedSize is a DWORD of kilobytes.
            object size = key.GetValue("EstimatedSize");
            program.Size = size is int ? (int)size * 1024L : 0;
            // DisplayIcon names a file and the index of its icon.
            var icon = (key.GetValue("DisplayIcon") as string ?? string.Empty).Split(',')[0].Trim('"');
            if (File.Exists(icon))
                program.Image = Icon.ExtractAssociatedIcon(icon).ToBitmap();
            return program;
        }

        public string KeyName { get; private set; }

        /// <summary>The program's name.</summary>
        public string Text { get; private set; }

        public string Publisher { get; private set; }

        public string Version { get; private set; }

        /// <summary>The size in bytes; 0 when the program doesn't state it.</summary>
        public long Size { get; private set; }

        public string UninstallString { get; private set; }

        public string InstallLocation { get; private set; }

        /// <summary>The program's icon, when its key names one.</summary>
        public Image Image { get; private set; }

        public IEnumerable<string> AspectsToSearch
        {
            get
            {
                yield return Text;
                yield return Publisher;
                yield return Version;
            }
        }

        public override string ToString()
        {
            return string.Join("\t", Text, Publisher, Size == 0 ? string.Empty : (Size / 1024) + " KB", Version);
        }
    }
}
