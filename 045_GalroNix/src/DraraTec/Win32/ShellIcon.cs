namespace DraraTec.Win32
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The shell's icons for files and folders (SHGetFileInfo).
    /// </summary>
    public static class ShellIcon
    {
        public enum EnumIconSize
        {
            Large = 0,
            Small = 1
        }

        public enum EnumFolderType
        {
            Open = 0,
            Closed = 1
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        private const uint SHGFI_ICON = 0x100;
        private const uint SHGFI_LARGEICON = 0x0;
        private const uint SHGFI_SMALLICON = 0x1;
        private const uint SHGFI_OPENICON = 0x2;
        private const uint SHGFI_LINKOVERLAY = 0x8000;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x10;
        private const uint FILE_ATTRIBUTE_DIRECTORY = 0x10;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// The icon of a file; with useFileAttributes the file need not exist, only its extension
        /// counts.
        /// </summary>
        public static Icon getFileIcon(string name, EnumIconSize size, bool linkOverlay, bool useFileAttributes)
        {
            uint flags = SHGFI_ICON | (size == EnumIconSize.Small ? SHGFI_SMALLICON : SHGFI_LARGEICON);
            if (linkOverlay)
                flags |= SHGFI_LINKOVERLAY;
            if (useFileAttributes)
                flags |= SHGFI_USEFILEATTRIBUTES;
            return GetIcon(name, FILE_ATTRIBUTE_NORMAL, flags);
        }

        /// <summary>
        /// The icon of a folder, open or closed.
        /// </summary>
        public static Icon getFolderIcon(EnumIconSize size, EnumFolderType folderType)
        {
            uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (size == EnumIconSize.Small ? SHGFI_SMALLICON : SHGFI_LARGEICON);
            if (folderType == EnumFolderType.Open)
                flags |= SHGFI_OPENICON;
            return GetIcon(Environment.GetFolderPath(Environment.SpecialFolder.Windows), FILE_ATTRIBUTE_DIRECTORY, flags);
        }

        /// <summary>
        /// Copies the shell's icon, then frees the handle the shell gave.
        /// </summary>
        private static Icon GetIcon(string path, uint attributes, uint flags)
        {
            var info = new SHFILEINFO();
            SHGetFileInfo(path, attributes, ref info, (uint)Marshal.SizeOf(info), flags);
            if (info.hIcon == IntPtr.Zero)
                return null;
            Icon icon = (Icon)Icon.FromHandle(info.hIcon).Clone();
            DestroyIcon(info.hIcon);
            return icon;
        }
    }
}
