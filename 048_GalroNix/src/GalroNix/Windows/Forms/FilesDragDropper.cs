using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class FilesDropEventArgs : EventArgs
    {
        public FilesDropEventArgs(string[] files)
        {
            this.Files = files;
        }

        public string[] Files { get; private set; }
    }

    public delegate void FilesDropEventHandler(object sender, FilesDropEventArgs e);

    /// <summary>
    /// Lets files from the desktop or a file manager be dropped on a control and hands their paths
    /// to a handler.
    /// </summary>
    public class FilesDragDropper : IDisposable
    {
        private readonly Control control;
        private readonly FilesDropEventHandler handler;

        public FilesDragDropper(Control control, FilesDropEventHandler handler, bool enabled)
        {
            this.control = control;
            this.handler = handler;
            control.DragEnter += new DragEventHandler(control_DragEnter);
            control.DragDrop += new DragEventHandler(control_DragDrop);
            this.Enabled = enabled;
        }

        public bool Enabled
        {
            get { return control.AllowDrop; }
            set { control.AllowDrop = value; }
        }

        void control_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        void control_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null && files.Length > 0)
                handler(control, new FilesDropEventArgs(files));
        }

        public void Dispose()
        {
            control.DragEnter -= new DragEventHandler(control_DragEnter);
            control.DragDrop -= new DragEventHandler(control_DragDrop);
        }
    }
}
