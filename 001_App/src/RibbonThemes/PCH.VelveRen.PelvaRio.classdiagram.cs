/*
 * Defines a named scanner base type and a registry scanner that flags registry values pointing to
 * files that cannot be found. The static Scan opens a fixed list of subkeys under LocalMachine and
 * CurrentUser, adding a second list when the process is 64-bit, and hands each key to
 * Scan_CleanRootRegistryKey. That method logs the key, checks each non-empty string value with
 * three file-existence helpers, and records an issue when all three fail. Each key is closed by
 * the method that inspects it, not by the caller that opened it.
 */
using System;
using System.Security;
using Microsoft.Win32;
using App.Text;
using Scanning;
using GalroNix.Windows.Forms.Ribbons;

namespace Scanning
{
    public abstract class ScannerBase
    {
        public abstract string Name { get; }
        public override string ToString()
        {
            // Throws NullReferenceException if a subclass returns a null Name.
            return (string)Name.Clone();
        }
        /// <summary>
        /// The default body does nothing, so a subclass that does not override Scan is a no-op.
        /// </summary>
        public virtual void Scan(Session session)
        {
        }    
    }
}
namespace RegistryScanning
{
    public class RegistryScanner : ScannerBase
    {
        public override string Name
        {
            get { return PelvaRioInstalledSoftwareCleaner.Caption; }
        }
        public override void Scan(Session session)
        {
            // The session argument is ignored; every call runs the same static pass.
            Scan();
        }
        public static void Scan()
        {
            // Only SecurityException is caught, and it ends the whole pass: keys already inspected
            // keep their issues, the remaining keys are skipped, and other exceptions propagate.
            try
            {
                // OpenSubKey with one argument opens the key read-only and returns null when the
                // path is absent, which the helper treats as nothing to scan. The same string
                // entries are reused for both hives below.
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString172()));
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString173()));
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString174()));
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString175()));
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString176()));
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString177()));
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString178()));
                Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString179()));
            
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString172()));
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString173()));
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString174()));
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString175()));
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString176()));
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString177()));
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString178()));
                Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString179()));    

                // When IsProcess64 reports true, eight more paths are added per hive, so 32 keys
                // are opened instead of 16.
                if (PelvaRioHelper.IsProcess64())
                {
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString180()));
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString181()));
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString182()));
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString183()));
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString184()));
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString185()));
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString186()));
                    Scan_CleanRootRegistryKey(Registry.LocalMachine.OpenSubKey(StringTable.DecodedString187()));

                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString180()));
                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString181()));
                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString182()));
                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString183()));
                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString184()));
                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString185()));
                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString186()));
                    Scan_CleanRootRegistryKey(Registry.CurrentUser.OpenSubKey(StringTable.DecodedString187()));
                }
            }
            catch (SecurityException) { }
        }

        private static void Scan_CleanRootRegistryKey(RegistryKey key)
        {
            // A missing key returns here before anything is logged.
            if (key == null) { return; }

            Log.GetWriter().WriteLine(StringTable.DecodedString188() + key.Name);

            string value;
            string file, directory;
            foreach (string valueName in key.GetValueNames())
            {
                // The as cast turns non-string data into null. For example, a DWORD value yields
                // an int, so it becomes null and is skipped by the empty check.
                value = key.GetValue(valueName) as string;
                if (!string.IsNullOrEmpty(value))
                {
                    Log.WriteDebugLogLine(value);
                    // The checks short-circuit, so the redirection lookups run only when the plain
                    // check fails. Their out values are not used.
                    if (!PelvaRioHelper.FileExists(value) &&
                        !PelvaRioHelper.FileExistsViaX64Redirection(value, out directory, out file) &&
                        !PelvaRioHelper.FileExistsViaWow64Redirection(value, out directory, out file))
                    {
                        // The issue records the key and value names, not the path that was
                        // missing.
                        Log.AddIssue(PelvaRioInstalledSoftwareCleaner.ItemsDummyItem, key.Name, valueName);
                    }   
                }
            }

            // This releases the handle that Scan opened and passed in.
            key.Close();
        }
    }
}
