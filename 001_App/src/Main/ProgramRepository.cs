using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using RegistryScanning;
using Scanning;

namespace Main
{
    /// <summary>
    /// The entries of the last scan, and the registry values behind them.
    /// </summary>
    public class ProgramRepository
    {
        private readonly List<ProgramEntry> entries = new List<ProgramEntry>();

        public IList<ProgramEntry> Entries
        {
            get { return entries; }
        }

        /// <summary>
        /// Runs the registry scanner and keeps what it reports.
        /// </summary>
        public IList<ProgramEntry> Scan()
        {
            var session = new Session();
            Log.Session = session;
            new RegistryScanner().Scan(session);
            entries.Clear();
            foreach (var issue in session.Issues)
            {
                using (var key = OpenKey(issue.Item2, false))
                {
                    var value = key == null ? null : key.GetValue(issue.Item3) as string;
                    entries.Add(new ProgramEntry(issue.Item1, issue.Item2, issue.Item3, value));
                }
            }
            return entries;
        }

        /// <summary>
        /// Deletes the entry's value from its key; false when the key can't be written.
        /// </summary>
        public bool Clean(ProgramEntry entry)
        {
            try
            {
                using (var key = OpenKey(entry.KeyName, true))
                {
                    if (key == null)
                    {
                        return false;
                    }
                    key.DeleteValue(entry.ValueName, false);
                }
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is System.Security.SecurityException || ex is IOException)
            {
                return false;
            }
            entries.Remove(entry);
            return true;
        }

        /// <summary>
        /// The entry whose command line starts the given file.
        /// </summary>
        public ProgramEntry FindEntry(string file)
        {
            return entries.FirstOrDefault(e => e.Value != null && e.Value.IndexOf(file, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Hands on the name a file is listed under: its name without the extension.
        /// </summary>
        public void LookupName(string file, Action<string> found)
        {
            found(Path.GetFileNameWithoutExtension(file));
        }

        /// <summary>
        /// The parts of an entry that can be copied.
        /// </summary>
        public IEnumerable<ProgramInfo> GetPrograms()
        {
            yield return new ProgramInfo("Key", e => e.KeyName);
            yield return new ProgramInfo("Name", e => e.ValueName);
            yield return new ProgramInfo("Command", e => e.Value);
        }

        static RegistryKey OpenKey(string keyName, bool writable)
        {
            int split = keyName.IndexOf('\\');
            var hive = keyName.Substring(0, split) == Registry.LocalMachine.Name ? Registry.LocalMachine : Registry.CurrentUser;
            return hive.OpenSubKey(keyName.Substring(split + 1), writable);
        }
    }
}
