/*
 * Raw advapi32 registry entry points that pass key handles as ints; each returns a Win32 status
 * code, where zero means success. A caller opens a key with RegOpenKey, passes that handle to the
 * query, enumeration, set and delete calls, then releases it with RegCloseKey.
 */
namespace GalroNix.RegistryInterop
{
    using System;
    using System.Runtime.InteropServices;

    public static class NativeRegistry
    {
        /// <summary>
        /// hSubKey receives the opened handle, which stays open until it is passed to RegCloseKey.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int RegOpenKey(int hKey, string strSubKey, ref int hSubKey);
        [DllImport("advapi32.dll")]
        public static extern int RegCloseKey(int hKey);
        /// <summary>
        /// Reports subkey and value counts and the longest name and data sizes, which callers can
        /// use to size buffers before enumerating.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int RegQueryInfoKey(
            int hKey,
            string lpClass,
            ref int lpcbClass,
            int lpReserved,
            ref int lpcSubKeys,
            ref int lpcbMaxSubKeyLen,
            ref int lpcbMaxClassLen,
            ref int lpcValues,
            ref int lpcbMaxValueNameLen,
            ref int lpcbMaxValueLen,
            ref int lpcbSecurityDescriptor,
            ref System.Runtime.InteropServices.ComTypes.FILETIME lpftLastWriteTime);
        /// <summary>
        /// Enumerates values by zero-based index; lpcbValueName and lpcbData hold buffer capacity
        /// on entry and the written length on return.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int RegEnumValue(
            int hKey,
            int dwIndex,
            Byte[] lpValueName,
            ref int lpcbValueName,
            IntPtr lpReserved,
            ref int lpType,
            IntPtr lpData,
            ref int lpcbData);
        /// <summary>
        /// Passing lpName as ref byte lets the first element of a byte array serve as the name
        /// buffer.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int RegEnumKeyEx(
            int hKey,
            int dwIndex,
            ref byte lpName,
            ref int lpcbName,
            int lpReserved,
            String lpClass,
            ref int lpcbClass,
            ref System.Runtime.InteropServices.ComTypes.FILETIME lpftLastWriteTime);
        /// <summary>
        /// lpData points at the first byte of a caller buffer that holds lpcbData bytes.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int RegSetValueEx(
            int hKey,
            String lpValueName,
            int lpReserved,
            int lpType,
            ref byte lpData,
            int lpcbData);
        [DllImport("advapi32.dll")]
        public static extern int RegDeleteValue(
            int hKey,
            string lpValueName);
        /// <summary>
        /// Deletes only a subkey that has no subkeys of its own.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int RegDeleteKey(
            int hKey,
            string lpSubKey);
        /// <summary>
        /// Deletes the subkey together with all its descendants and values.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern int RegDeleteTree(
            int hKey,
            string lpSubKey);
    }
}
