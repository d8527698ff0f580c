/*
 * Wraps a WinForms SaveFileDialog behind the ISaveFileView interface. Each property and method
 * forwards to the wrapped dialog. ShowDialog converts the dialog's result to a nullable bool
 * through WinFormViewModelUtils.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows.Forms
{
    public class SaveFileView : GalroNix.Windows.ISaveFileView, IDisposable
    {
        /// <summary>
        /// The initializer runs for both constructors. The constructor that takes a dialog then
        /// replaces this one with the caller's instance, which Dispose later disposes.
        /// </summary>
        private readonly SaveFileDialog dialog = new SaveFileDialog();

        public SaveFileView()
        {
        }

        public SaveFileView(SaveFileDialog dialog)
        {
            // Passing null makes every later member throw NullReferenceException.
            this.dialog = dialog;
        }

        public bool CreatePrompt
        {
            get { return dialog.CreatePrompt; }
            set { dialog.CreatePrompt = value; }
        }

        public bool OverwritePrompt
        {
            get { return dialog.OverwritePrompt; }
            set { dialog.OverwritePrompt = value; }
        }

        public bool AddExtension
        {
            get { return dialog.AddExtension; }
            set { dialog.AddExtension = value; }
        }

        public bool AutoUpgradeEnabled
        {
            get { return dialog.AutoUpgradeEnabled; }
            set { dialog.AutoUpgradeEnabled = value; }
        }

        public bool CheckFileExists
        {
            get { return dialog.CheckFileExists; }
            set { dialog.CheckFileExists = value; }
        }

        public bool CheckPathExists
        {
            get { return dialog.CheckPathExists; }
            set { dialog.CheckPathExists = value; }
        }

        /// <summary>
        /// Returns the dialog's live collection, so places added to it apply to the next
        /// ShowDialog.
        /// </summary>
        public FileDialogCustomPlacesCollection CustomPlaces
        {
            get { return dialog.CustomPlaces; }
        }

        public string DefaultExt
        {
            get { return dialog.DefaultExt; }
            set { dialog.DefaultExt = value; }
        }

        public bool DereferenceLinks
        {
            get { return dialog.DereferenceLinks; }
            set { dialog.DereferenceLinks = value; }
        }

        public string FileName
        {
            get { return dialog.FileName; }
            set { dialog.FileName = value; }
        }

        /// <summary>
        /// Read-only; it is filled by the dialog after the user confirms.
        /// </summary>
        public string[] FileNames
        {
            get { return dialog.FileNames; }
        }

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public int FilterIndex
        {
            get { return dialog.FilterIndex; }
            set { dialog.FilterIndex = value; }
        }

        public string InitialDirectory
        {
            get { return dialog.InitialDirectory; }
            set { dialog.InitialDirectory = value; }
        }

        public bool RestoreDirectory
        {
            get { return dialog.RestoreDirectory; }
            set { dialog.RestoreDirectory = value; }
        }

        public bool ShowHelp
        {
            get { return dialog.ShowHelp; }
            set { dialog.ShowHelp = value; }
        }

        public bool SupportMultiDottedExtensions
        {
            get { return dialog.SupportMultiDottedExtensions; }
            set { dialog.SupportMultiDottedExtensions = value; }
        }

        public string Title
        {
            get { return dialog.Title; }
            set { dialog.Title = value; }
        }

        public bool ValidateNames
        {
            get { return dialog.ValidateNames; }
            set { dialog.ValidateNames = value; }
        }

        public object Tag
        {
            set { dialog.Tag = value; }
            get { return dialog.Tag; }
        }

        /// <summary>
        /// Opens the file the user picked in FileName. The caller owns the returned stream and must
        /// dispose it.
        /// </summary>
        public Stream OpenFile()
        {
            return dialog.OpenFile();
        }

        public override string ToString()
        {
            return dialog.ToString();
        }

        /// <summary>
        /// Resets every dialog option, including ones set through this wrapper, to SaveFileDialog's
        /// defaults.
        /// </summary>
        public void Reset()
        {
            dialog.Reset();
        }

        public bool? ShowDialog()
        {
            return WinFormViewModelUtils.GetBoolDialogResult(dialog.ShowDialog());
        }

        /// <summary>
        /// ViewUtility.GetWin32Window turns the owner object into the window the dialog is modal
        /// to.
        /// </summary>
        public bool? ShowDialog(object ownerObject)
        {
            IWin32Window owner = ViewUtility.GetWin32Window(ownerObject);
            return WinFormViewModelUtils.GetBoolDialogResult(dialog.ShowDialog(owner));
        }


        /// <summary>
        /// Disposes the wrapped dialog, including one supplied to the constructor.
        /// </summary>
        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
