/*
 * Extends the WinForms data object so that the first FileDrop read made after the shell drag loop
 * has ended writes each listed file. It then returns the base data unchanged.
 */
namespace GalroNix.Windows.Forms.DragServices {
    using System.Windows.Forms;
    using System.Data;
    using System.IO;

    public class ShellDataObject  : DataObject {
        /// <summary>
        /// Set after the first write pass, so later FileDrop reads skip writing.
        /// </summary>
        private bool downloaded = false;

        public override object GetData(string format) {
            object value = base.GetData(format);
            // Reads made while the shell still reports a drag in progress return the list
            // untouched and leave the flag clear.
            if (DataFormats.FileDrop == format && ! InDragLoop() && !downloaded) {
                string[] files = (string[])value;
                for (int i = 0; i < files.Length; i++) {
                    DownloadFile(files[i]);
                }
                downloaded = true;
            }

            return value;
        }

        /// <summary>
        /// Opens the path for writing, replacing any content, and writes the path itself as one
        /// line.
        /// </summary>
        private void DownloadFile(string filename) {
            // simulate .NET client processing the file
            StreamWriter sw = new StreamWriter(filename);
            sw.WriteLine(filename);
            sw.Close();
        }

        private bool InDragLoop() {
            // Reads the shell flag through this class's own GetData override. A nonzero value
            // means the drag loop is still running.
            return (int)this.GetData("InShellDragLoop") != 0;
        }
    }
}
