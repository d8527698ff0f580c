using System;
using System.Collections.Generic;
using System.Drawing;
using GalroNix.Framework.ComponentModel;

namespace Main
{
    /// <summary>
    /// A problem the scan found: a startup value of a registry key whose program is missing.
    /// </summary>
    public class ProgramEntry : ObservableObject
    {
        public const string MissingStatus = "Missing";
        internal static readonly Image MissingImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_Registry_16;
        private string status = MissingStatus;

        static ProgramEntry()
        {
            // The tree's icons read the entry's image by a name from the window's string table.
            BoundNames.Add(typeof(ProgramEntry), "[249a9edce28a05bd84b1ab91]", "Image");
        }

        public ProgramEntry(string entryType, string keyName, string valueName, string value)
        {
            EntryType = entryType;
            KeyName = keyName;
            ValueName = valueName;
            Value = value;
        }

        public string EntryType { get; private set; }

        public string KeyName { get; private set; }

        public string ValueName { get; private set; }

        /// <summary>The command line the value holds.</summary>
        public string Value { get; private set; }

        public string Text
        {
            get { return KeyName + @"\" + ValueName; }
        }

        public string Status
        {
            get { return status; }
            set { SetProperty("Status", ref status, value); }
        }

        /// <summary>The image of the entry's state: a missing program's registry value.</summary>
        public Image Image
        {
            get { return Status == MissingStatus ? MissingImage : null; }
        }

        /// <summary>The size of the program the value starts; a missing program has none.</summary>
        public long Size { get; set; }

        public IEnumerable<string> AspectsToSearch
        {
            get
            {
                yield return Text;
                yield return Value;
            }
        }

        public override string ToString()
        {
            return Text + " = " + Value;
        }
    }
}
