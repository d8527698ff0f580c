using System;
using System.Diagnostics;
using System.IO;

namespace Scanning
{
    /// <summary>
    /// Where the scanners report: the lines of the scan log and the issues of the current session.
    /// </summary>
    public static class Log
    {
        public static Session Session = new Session();

        public static TextWriter GetWriter()
        {
            return Console.Out;
        }

        public static void WriteDebugLogLine(string line)
        {
            Debug.WriteLine(line);
        }

        public static void AddIssue(string item, string keyName, string valueName)
        {
            Session.Issues.Add(Tuple.Create(item, keyName, valueName));
        }
    }
}
