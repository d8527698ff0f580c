using System;
using System.Collections.Generic;
using GalroNix.Framework.ComponentModel;

namespace Main
{
    /// <summary>
    /// A problem the scan found: a startup value of a registry key whose program is missing.
    /// </summary>
    public class ProgramEntry : ObservableObject
    {
        public const string MissingStatus = "Missing";
        private string status = MissingStatus;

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
