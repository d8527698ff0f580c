using GalroNix.Windows;

namespace App.Setup.FileTypes
{
    // The half of FileTypeAssociations that holds the file type sets (missing from the repo).
    public partial class FileTypeAssociations
    {
        /// <summary>
        /// Every archive type the program opens (the open dialogs' filter, the association list's descriptions).
        /// </summary>
        public static FileDialogFilterCollection AllFileTypes;

        /// <summary>
        /// The output types offered when one file is compressed.
        /// </summary>
        public static FileDialogFilterCollection SingleFileTypeSet;

        /// <summary>
        /// The output types offered for a folder or several files.
        /// </summary>
        public static FileDialogFilterCollection FolderFileTypeSet;
    }
}
