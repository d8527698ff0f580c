using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework.Services;
using GalroNix.Framework.IO;
using Resources = GalroNix.Windows.Properties.Resources;
namespace GalroNix.Windows
{
    /// <summary>
    /// A static class used for the SystemDialog Service
    /// </summary>
    public static class SystemDialogService
    {
        /// <summary>
        /// The service is resolved once, on first use of this class. Every dialog wrapper below
        /// creates its views through this single instance.
        /// </summary>
        private static ISystemDialogService service = IocService.Get<ISystemDialogService>();

        /// <summary>
        /// Returns a ISaveFileView that allows the user to choose a file to save
        /// </summary>
        /// <returns>An ISaveFileView object</returns>
        public static ISaveFileView SaveFileDialog()
        {
            return service.SaveFileDialog();
        }

        /// <summary>
        /// Returns a ISaveFileView that allows the user to choose a file to save
        /// </summary>
        /// <param name="owner">The owning form</param>
        /// <returns>An ISaveFileView object</returns>
        public static ISaveFileView SaveFileDialog(object owner)
        {
            // The owner is not passed to the service here. The helpers below pass it to
            // ShowDialog(owner) instead.
            return service.SaveFileDialog();
        }

        /// <summary>
        /// Returns an IOpenFileView that allows the user to specify a file to open
        /// </summary>
        /// <returns>An IOpenFileView object</returns>
        public static IOpenFileView OpenFileDialog()
        {
            return service.OpenFileDialog();
        }

        /// <summary>
        /// Returns an IOpenFileView that allows the user to specify a file to open
        /// </summary>
        /// <param name="owner">The owning form</param>
        /// <returns>An IOpenFileView object</returns>
        public static IOpenFileView OpenFileDialog(object owner)
        {
            return service.OpenFileDialog();
        }

        /// <summary>
        /// Returns an IFolderBrowserView that allows the user to select a folder
        /// </summary>
        /// <returns>An IFolderBrowserView object</returns>
        public static IFolderBrowserView FolderBrowserDialog()
        {
            return service.FolderBrowserDialog();
        }

        /// <summary>
        /// Returns an IFolderBrowserView that allows the user to select a folder
        /// </summary>
        /// <param name="owner">The owning form</param>
        /// <returns>An IFolderBrowserView object</returns>
        public static IFolderBrowserView FolderBrowserDialog(object owner)
        {
            return service.FolderBrowserDialog();
        }

        /// <summary>
        /// Returns a FontDialog object
        /// </summary>
        public static FontDialog FontDialog()
        {
            // This is created directly rather than through the service. The caller owns and must
            // dispose the returned dialog.
            return new FontDialog();
        }

        /// <summary>
        /// Opens an IOpenFileView and returns the selected file from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <returns>The selected file</returns>
        public static string OpenFile(object owner)
        {
            using (IOpenFileView openFileView = OpenFileDialog(owner))
            {
                // Only a true result yields the file name. Both false and null give null. The view
                // is disposed on leaving the using block, so FileName is read before that.
                return openFileView.ShowDialog(owner) != true ? null : openFileView.FileName;
            }
        }

        /// <summary>
        /// Opens an IOpenFileView and returns the selected file from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <param name="filter">The file filter to use for the filter dialog</param>
        /// <param name="title">The Title of the dialog</param>
        /// <returns>The returned filename</returns>
        public static string OpenFile(object owner, string filter, string title)
        {
            using (IOpenFileView openFileView = OpenFileDialog(owner))
            {
                openFileView.Filter = filter;
                openFileView.Title = title;
                return openFileView.ShowDialog(owner) != true ? null : openFileView.FileName;
            }
        }

        /// <summary>
        /// Opens an IOpenFileView and returns the selected files from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <returns>The returned filenames</returns>
        public static string[] OpenFiles(object owner)
        {
            using (IOpenFileView openFileView = OpenFileDialog(owner))
            {
                openFileView.Multiselect = true;
                // FileNames is read inside the using block, before the view is disposed. A
                // cancelled dialog gives null, not an empty array.
                return openFileView.ShowDialog(owner) != true ? null : openFileView.FileNames;
            }
        }

        /// <summary>
        /// Opens an IOpenFileView and returns the selected files from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <param name="filter">The file filter to use for the filter dialog</param>
        /// <param name="title">The Title of the dialog</param>
        /// <returns>The returned filenames</returns>
        public static string[] OpenFiles(object owner, string filter, string title)
        {
            using (IOpenFileView openFileView = OpenFileDialog(owner))
            {
                openFileView.Filter = filter;
                openFileView.Title = title;
                openFileView.Multiselect = true;
                return openFileView.ShowDialog(owner) != true ? null : openFileView.FileNames;
            }
        }

        /// <summary>
        /// Opens an ISaveFileView and returns the selected file from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <param name="filter">The save as filter to use for the Dialog</param>
        /// <param name="defaultFileName">The default name for the defaultFileName Textbox</param>
        /// <param name="title">The Title of the dialog</param>
        /// <returns>The selected file</returns>
        public static string SaveFile(object owner, string filter, string defaultFileName = null, string title = null)
        {
            using (ISaveFileView saveFileView = SaveFileDialog(owner))
            {
                saveFileView.Filter = filter;
                // A null defaultFileName is assigned as is, as are a null filter or title.
                saveFileView.FileName = defaultFileName;
                saveFileView.Title = title;
                return saveFileView.ShowDialog(owner) != true ? null : saveFileView.FileName;
            }
        }

        /// <summary>
        /// Opens an IFolderBrowserView and returns the selected folder from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <returns>The selected folder</returns>
        public static string BrowseFolder(object owner)
        {
            using (IFolderBrowserView folderBrowserView = FolderBrowserDialog(owner))
            {
                return folderBrowserView.ShowDialog(owner) != true ? null : folderBrowserView.SelectedPath;
            }
        }

        /// <summary>
        /// Opens an IFolderBrowserView and returns the selected folder from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <param name="description">The description is displayed at the top of the dialog</param>
        /// <returns>The selected folder</returns>
        public static string BrowseFolder(object owner, string description)
        {
            using (IFolderBrowserView folderBrowserView = FolderBrowserDialog(owner))
            {
                folderBrowserView.Description = description;
                return folderBrowserView.ShowDialog(owner) != true ? null : folderBrowserView.SelectedPath;
            }
        }

        public static string BrowseOutputFolder(object owner, string selectedPath = null)
        {
            // This uses the localized ChooseOutputFolder text as the description and forwards
            // selectedPath, including null.
            return BrowseFolder(owner, Resources.ChooseOutputFolder, selectedPath);
        }

        /// <summary>
        /// Opens an IFolderBrowserView and returns the selected folder from the dialog
        /// </summary>
        /// <param name="owner">The owner form for the dialog</param>
        /// <param name="description">The description is displayed at the top of the dialog</param>
        /// <param name="selectedPath">The initial directory to be used in the selection dialog</param>
        /// <returns>The selected folder</returns>
        public static string BrowseFolder(object owner, string description, string selectedPath)
        {
            using (IFolderBrowserView folderBrowserView = FolderBrowserDialog(owner))
            {
                // An empty or null description leaves the view's own default text in place.
                if (!String.IsNullOrEmpty(description))
                {
                    folderBrowserView.Description = description;
                }

                bool deleteSelectedPath = false;
                // A missing initial folder is created so the dialog has an existing path to
                // preselect. It is deleted again once the dialog closes.
                if (!String.IsNullOrEmpty(selectedPath))
                {
                    if (!FileSystemUtility.DirectoryExists(selectedPath))
                    {
                        FileSystemUtility.CreateDirectory(selectedPath);
                        deleteSelectedPath = true;
                    }

                    folderBrowserView.SelectedPath = selectedPath;
                }

                // The result is captured before cleanup, so the temporary folder is removed
                // whether the user accepts or cancels.
                bool? returnValue = folderBrowserView.ShowDialog(owner);

                if (deleteSelectedPath)
                {
                    // Only a folder that this call created is deleted. A folder that already
                    // existed is never touched.
                    FileSystemUtility.DeleteDirectory(selectedPath);
                }

                return returnValue != true ? null : folderBrowserView.SelectedPath;
            }
        }

        /// <summary>
        /// Imports file names / full file paths from a .txt file with each entry on its own line
        /// </summary>
        /// <param name="owner">the parent form</param>
        /// <returns>the imported list of file names / full file paths</returns>
        public static string[] ImportFileList(object owner)
        {
            // A cancelled dialog or empty file name yields null rather than an empty array.
            string fileName = OpenFile(owner, Resources.ListFileFilter, Resources.ListFileTitle);
            if (String.IsNullOrEmpty(fileName))
            {
                return null;
            }

            // Every line becomes one entry, including blank lines, with no trimming.
            // File.ReadAllLines detects the encoding from a byte order mark and otherwise reads
            // UTF-8.
            string[] pageFiles = System.IO.File.ReadAllLines(fileName);
            return pageFiles;
        }

    }

    #region Interfaces


    #region ISaveFileView

    /// <summary>
    /// The interface for a SaveFileView
    /// </summary>
    public interface ISaveFileView : IDisposable
    {
        #region Properties

        /// <summary>
        /// Gets the file name to save
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Gets or sets the current file name filter string, which determines 
        /// the choices that appear in the "Save as file type" box in the dialog box.
        /// </summary>
        string Filter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the dialog box automatically adds an extension to 
        /// a file name if the user omits the extension. The default value is false
        /// </summary>
        bool AddExtension { get; set; }

        /// <summary>
        /// Gets or sets the title of the dialog box.  Default is blank
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Gets or sets the initial directory displayed the dialog box.
        /// </summary>
        string InitialDirectory { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Runs the dialog box (modal dialog box)
        /// </summary>
        /// <returns>
        /// Returns true if the user clicks OK, or false otherwise.
        /// </returns>
        bool? ShowDialog();
        /// <summary>
        /// Runs the dialog modally with the given owner. The static helpers treat only true as
        /// acceptance.
        /// </summary>
        bool? ShowDialog(object owner);

        #endregion Methods
    }
    #endregion ISaveFileView

    #region IOpenFileView

    /// <summary>
    /// The interface for a OpenFileView
    /// </summary>
    public interface IOpenFileView : IDisposable
    {
        #region Properties

        /// <summary>
        /// Gets or sets a string containing the full path of the file selected in a file dialog box.
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Gets the file names of all selected files in the dialog box
        /// </summary>
        string[] FileNames { get; }

        /// <summary>
        /// Gets a string containing the file name of the file selected in a file dialog box.
        /// </summary>
        string SafeFileName { get; set; }

        /// <summary>
        /// Gets an array of file names for all the selected files in the dialog box.
        /// </summary>
        string[] SafeFileNames { get; }

        /// <summary>
        /// Gets or sets the title displayed in the Title bar of the File Dialog
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Gets or sets the initial directory displayed the dialog box.
        /// </summary>
        string InitialDirectory { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the dialog box accepts only valid Win32 file names.  The default value is true.
        /// </summary>
        bool CheckFileExists { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the dialog box automatically adds an extension to 
        /// a file name if the user omits the extension. The default value is false
        /// </summary>
        bool AddExtension { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the dialog box allows multiple files to be selected.
        /// The default value is false.
        /// </summary>
        bool Multiselect { get; set; }

        /// <summary>
        /// Gets or sets the current file name filter string, which determines 
        /// the choices that appear in the "Save as file type" box in the dialog box.
        /// </summary>
        string Filter { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Runs the dialog box (modal dialog box)
        /// without specifying an owner window.
        /// </summary>
        /// <returns>
        /// Returns true if the user clicks OK, or false otherwise.
        /// </returns>
        bool? ShowDialog();


        /// <summary>
        /// Runs the dialog box (modal dialog box)
        /// whilst being owned by the view specified
        /// </summary>
        /// <param name="owner">The form owning the dialog box</param>
        /// <returns>
        /// Returns true if the user clicks OK, or false otherwise.
        /// </returns>
        bool? ShowDialog(object owner);

        #endregion Methods
    }

    #endregion IOpenFileView

    #endregion Interfaces
}
