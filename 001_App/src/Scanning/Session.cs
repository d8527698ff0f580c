using System;
using System.Collections.Generic;

namespace Scanning
{
    /// <summary>
    /// One scan: the issues its scanners report through Log, each as (item, key, value name).
    /// </summary>
    public class Session
    {
        public readonly List<Tuple<string, string, string>> Issues = new List<Tuple<string, string, string>>();
    }
}
