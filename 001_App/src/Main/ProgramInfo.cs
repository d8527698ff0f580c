using System;

namespace Main
{
    /// <summary>
    /// One part of an entry that can be copied to the clipboard.
    /// </summary>
    public class ProgramInfo
    {
        public ProgramInfo(string name, Func<ProgramEntry, string> getText)
        {
            Name = name;
            GetText = getText;
        }

        public string Name { get; private set; }

        public Func<ProgramEntry, string> GetText { get; private set; }
    }
}
