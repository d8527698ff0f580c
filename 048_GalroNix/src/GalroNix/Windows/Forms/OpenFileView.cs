using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// IOpenFileView over one OpenFileDialog, owned and disposed by this object.
    /// </summary>
    public class OpenFileView : GalroNix.Windows.IOpenFileView, IDisposable
    {
        private readonly OpenFileDialog dialog = new OpenFileDialog();

        public string FileName
        {
            get { return dialog.FileName; }
            set { dialog.FileName = value; }
        }

        public string[] FileNames
        {
            get { return dialog.FileNames; }
        }

        /// <summary>
        /// The chosen file's name without its folder; setting it sets the file name.
        /// </summary>
        public string SafeFileName
        {
            get { return dialog.SafeFileName; }
            set { dialog.FileName = value; }
        }

        public string[] SafeFileNames
        {
            get { return dialog.SafeFileNames; }
        }

        public string Title
        {
            get { return dialog.Title; }
            set { dialog.Title = value; }
        }

        public string InitialDirectory
        {
            get { return dialog.InitialDirectory; }
            set { dialog.InitialDirectory = value; }
        }

        public bool CheckFileExists
        {
            get { return dialog.CheckFileExists; }
            set { dialog.CheckFileExists = value; }
        }

        public bool AddExtension
        {
            get { return dialog.AddExtension; }
            set { dialog.AddExtension = value; }
        }

        public bool Multiselect
        {
            get { return dialog.Multiselect; }
            set { dialog.Multiselect = value; }
        }

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public bool? ShowDialog()
        {
            return WinFormViewModelUtils.GetBoolDialogResult(dialog.ShowDialog());
        }

        public bool? ShowDialog(object ownerObject)
        {
            IWin32Window owner = ViewUtility.GetWin32Window(ownerObject);
            return WinFormViewModelUtils.GetBoolDialogResult(dialog.ShowDialog(owner));
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
