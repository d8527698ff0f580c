/*
 * Keeps one shared 16×16 image list of shell icons and hands out indexes into it, so controls can
 * reference icons by index. Each file path or folder state is fetched from the shell once; later
 * requests find the cached key and return its existing index.
 */
namespace GalroNix.Win32.Icons
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DraraTec.Win32;

    public class ResourceHelper
    {
        #region FileImageList

        const string FolderOpenKey = "OpenFolderKey";
        const string FolderClosedKey = "default-folder";
        static ImageList _fileImageList = null;

        public static ImageList FileImageList
        {
            get
            {
                // Created on first access, then reused by every caller for the life of the
                // process.
                if (_fileImageList == null)
                {
                    _fileImageList = new ImageList();
                    _fileImageList.TransparentColor = Color.Black;
                    _fileImageList.TransparentColor = Color.Transparent;
                    _fileImageList.ColorDepth = ColorDepth.Depth32Bit;
                    _fileImageList.ImageSize = new Size(16, 16);
                }
                return _fileImageList;
            }
        }

        public static int getFileImageIndex(string path)
        {
            // Keys are lower-cased, so "C:\A.TXT" and "c:\a.txt" share one entry and one shell
            // lookup.
            path = path.ToLower();
            if (!FileImageList.Images.ContainsKey(path))
            {
                Icon ico = ShellIcon.getFileIcon(path, ShellIcon.EnumIconSize.Small, false, true);
                FileImageList.Images.Add(path, ico);
            }
            return FileImageList.Images.IndexOfKey(path);
        }

        public static int getFolderImageIndex(bool Open)
        {
            string key;

            // The two folder states use fixed keys, so at most two folder icons are ever added.
            if (Open)
                key = FolderOpenKey;
            else
                key = FolderClosedKey;


            if (!FileImageList.Images.ContainsKey(key))
            {
                Icon ico = ShellIcon.getFolderIcon(ShellIcon.EnumIconSize.Small, Open ? ShellIcon.EnumFolderType.Open : ShellIcon.EnumFolderType.Closed);
                FileImageList.Images.Add(key, ico);
            }
            return FileImageList.Images.IndexOfKey(key);

        }


        #endregion FileImageList

    }
}
