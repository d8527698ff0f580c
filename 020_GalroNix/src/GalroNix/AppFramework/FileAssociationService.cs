/*
 * Registers and removes file-type associations in the current user's Software\Classes tree and
 * tells the Windows shell that associations changed. Associate maps the extension to a progID and
 * writes the description, icon and open command under that progID. It then deletes Explorer's
 * per-user UserChoice key for the extension. Unless told otherwise, it finally calls
 * UpdateFileAssociation, which broadcasts SHCNE_ASSOCCHANGED. RemoveAssociate clears the mapping
 * only while it still points to the given progID. A caller registering several extensions can pass
 * updateImmediately as false each time and call UpdateFileAssociation once at the end.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace GalroNix.AppFramework
{
    public class FileAssociationService
    {
        //http://msdn.microsoft.com/en-us/library/windows/desktop/bb762508(v=vs.85).aspx
        [Flags()]
        private enum HChangeNotifyEventID
        {
            SHCNE_ALLEVENTS = 0x7FFFFFFF,
            SHCNE_ASSOCCHANGED = 0x08000000,
            SHCNE_ATTRIBUTES = 0x00000800,
            SHCNE_CREATE = 0x00000002,
            SHCNE_DELETE = 0x00000004,
            SHCNE_DRIVEADD = 0x00000100,
            SHCNE_DRIVEADDGUI = 0x00010000,
            SHCNE_DRIVEREMOVED = 0x00000080,
            SHCNE_EXTENDED_EVENT = 0x04000000,
            SHCNE_FREESPACE = 0x00040000,
            SHCNE_MEDIAINSERTED = 0x00000020,
            SHCNE_MEDIAREMOVED = 0x00000040,
            SHCNE_MKDIR = 0x00000008,
            SHCNE_NETSHARE = 0x00000200,
            SHCNE_NETUNSHARE = 0x00000400,
            SHCNE_RENAMEFOLDER = 0x00020000,
            SHCNE_RENAMEITEM = 0x00000001,
            SHCNE_RMDIR = 0x00000010,
            SHCNE_SERVERDISCONNECT = 0x00004000,
            SHCNE_UPDATEDIR = 0x00001000,
            SHCNE_UPDATEIMAGE = 0x00008000,
        }

        [Flags()]
        public enum HChangeNotifyFlags
        {
            SHCNF_DWORD = 0x0003,
            SHCNF_IDLIST = 0x0000,
            SHCNF_PATHA = 0x0001,
            SHCNF_PATHW = 0x0005,
            SHCNF_PRINTERA = 0x0002,
            SHCNF_PRINTERW = 0x0006,
            SHCNF_FLUSH = 0x1000,
            SHCNF_FLUSHNOWAIT = 0x2000
        }

        [DllImport("Kernel32.dll")]
        private static extern uint GetShortPathName(string lpszLongPath, [Out] StringBuilder lpszShortPath, uint cchBuffer);//convert ShortPath

        [DllImport("shell32.dll")]
        private static extern void SHChangeNotify(HChangeNotifyEventID wEventId, HChangeNotifyFlags uFlags, IntPtr dwItem1, IntPtr dwItem2);


        /// <summary>
        /// Each read opens the key, creating it if absent, under HKEY_CURRENT_USER, so associations
        /// apply to the current user only.
        /// </summary>
        public static RegistryKey ClassesRoot
        {
            get
            {
                // Created when missing (a fresh Mono registry has no Software\Classes yet).
                return Registry.CurrentUser.CreateSubKey("Software\\Classes");
            }
        }

        public static void Associate(string extension, string progID, string description, string icon, string application, bool updateImmediately = true)
        {
            // The extension's default value is written before the progID check, so an empty progID
            // still rewrites the mapping to point at nothing, and then nothing else happens.
            ClassesRoot.CreateSubKey(extension).SetValue("", progID);//.myw
            if (!string.IsNullOrEmpty(progID))
            {
                using (RegistryKey subkey = ClassesRoot.CreateSubKey(progID))
                {
                    if (description != null)
                    {
                        subkey.SetValue("", description);//.myw的注释
                    }
                    if (icon != null)
                    {
                        // The icon path is wrapped in quotes so that spaces survive;
                        // ToShortPathName passes it through unchanged.
                        subkey.CreateSubKey("DefaultIcon").SetValue("", "\"" + ToShortPathName(icon) + "\"");
                    }
                    if (application != null)
                    {
                        // Writes the quoted program followed by a quoted "%1", which the shell
                        // replaces with the path of the file being opened, e.g. "app.exe"
                        // "doc.myw".
                        subkey.CreateSubKey("Shell\\Open\\Command").SetValue("", string.Format("\"{0}\"  \"%1\"", ToShortPathName(application)));
                    }
                }


                //https://learn.microsoft.com/en-us/answers/questions/1362184/how-is-the-userchoice-registry-value-determined-an
                try
                {
                    string subkey = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\" + extension + "\\UserChoice";
                    // Removing UserChoice drops the user's earlier Open-with choice, so Explorer
                    // falls back to the Classes entry; the throw for a missing key is swallowed.
                    Registry.CurrentUser.DeleteSubKey(subkey);
                }
                catch (Exception) { }

                if (updateImmediately)
                {
                    UpdateFileAssociation();
                }
            }
        }

        public static void RemoveAssociate(string extension, string progID, bool updateImmediately = true)
        {
            // Clears the mapping only while it names this progID, so another program's association
            // is left alone; the extension key itself remains with an empty default value.
            if (IsAssociated(extension, progID))
            {
                ClassesRoot.CreateSubKey(extension).SetValue("", "");
                if (updateImmediately)
                {
                    UpdateFileAssociation();
                }
            }
        }

        public static bool IsAssociated(string extension)
        {
            // True whenever the extension key exists, even with an empty default value, as
            // RemoveAssociate leaves it.
            return ClassesRoot.OpenSubKey(extension, false) != null;
        }

        public static bool IsAssociated(string extension, string progID)
        {
            RegistryKey reg = ClassesRoot.OpenSubKey(extension, false);
            if (reg == null)
            {
                return false;
            }
            // A missing default value reads as "". The comparison is case-sensitive, so
            // "MyApp.Doc" does not match "myapp.doc".
            if (string.Compare((string)reg.GetValue("", ""), progID, false) == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the path unchanged; callers quote it themselves.
        /// </summary>
        private static string ToShortPathName(string longName)
        {
            return longName;
        }

        public static void UpdateFileAssociation()
        {
            // Null item pointers with SHCNE_ASSOCCHANGED ask the shell to refresh its association
            // and icon data as a whole.
            SHChangeNotify(HChangeNotifyEventID.SHCNE_ASSOCCHANGED, HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
        }
    }
}
