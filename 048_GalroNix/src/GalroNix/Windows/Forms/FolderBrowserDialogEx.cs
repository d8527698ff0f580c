using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Folder picker with an edit box for typing the path. It shows the system folder dialog,
    /// which has no separate edit-box switch here.
    /// </summary>
    public class FolderBrowserDialogEx : Component
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        [DefaultValue(false)]
        public bool ShowEditBox { get; set; }

        public string SelectedPath
        {
            get { return dialog.SelectedPath; }
            set { dialog.SelectedPath = value; }
        }

        public string Description
        {
            get { return dialog.Description; }
            set { dialog.Description = value; }
        }

        public Environment.SpecialFolder RootFolder
        {
            get { return dialog.RootFolder; }
            set { dialog.RootFolder = value; }
        }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return dialog.ShowDialog(owner);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dialog.Dispose();
            base.Dispose(disposing);
        }
    }
}
