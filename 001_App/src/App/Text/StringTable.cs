namespace App.Text
{
    /// <summary>
    /// PelvaRio's strings that the scanner asks for by number. The table is not in the repo; it is
    /// written plainly here with only the entries that the built code reads.
    /// </summary>
    internal static class StringTable
    {
        /// <summary>The startup keys whose values name programs, under either hive.</summary>
        public static string DecodedString172() { return @"Software\Microsoft\Windows\CurrentVersion\Run"; }

        public static string DecodedString173() { return @"Software\Microsoft\Windows\CurrentVersion\RunOnce"; }

        public static string DecodedString174() { return @"Software\Microsoft\Windows\CurrentVersion\RunOnceEx"; }

        public static string DecodedString175() { return @"Software\Microsoft\Windows\CurrentVersion\RunServices"; }

        public static string DecodedString176() { return @"Software\Microsoft\Windows\CurrentVersion\RunServicesOnce"; }

        public static string DecodedString177() { return @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\Run"; }

        public static string DecodedString178() { return @"Software\Microsoft\Windows NT\CurrentVersion\Windows"; }

        public static string DecodedString179() { return @"Software\Microsoft\Windows NT\CurrentVersion\Winlogon"; }

        /// <summary>The same keys as a 32-bit program sees them on a 64-bit system.</summary>
        public static string DecodedString180() { return @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Run"; }

        public static string DecodedString181() { return @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\RunOnce"; }

        public static string DecodedString182() { return @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\RunOnceEx"; }

        public static string DecodedString183() { return @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\RunServices"; }

        public static string DecodedString184() { return @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\RunServicesOnce"; }

        public static string DecodedString185() { return @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Policies\Explorer\Run"; }

        public static string DecodedString186() { return @"Software\Wow6432Node\Microsoft\Windows NT\CurrentVersion\Windows"; }

        public static string DecodedString187() { return @"Software\Wow6432Node\Microsoft\Windows NT\CurrentVersion\Winlogon"; }

        /// <summary>The log line written before a key is scanned.</summary>
        public static string DecodedString188() { return "Scanning "; }
    }
}
