using System.Windows.Forms;

namespace Desktop
{
    /// <summary>
    /// Reads the files that a drag carries.
    /// </summary>
    public static class DragDropHelper
    {
        public static bool IsDataObjectFile(DragEventArgs e)
        {
            return e.Data != null && e.Data.GetDataPresent(DataFormats.FileDrop);
        }

        /// <summary>
        /// The first dropped file, or null when the drop carries no file.
        /// </summary>
        public static string GetDataObjectFile(DragEventArgs e)
        {
            string[] files = IsDataObjectFile(e) ? e.Data.GetData(DataFormats.FileDrop) as string[] : null;
            return files != null && files.Length > 0 ? files[0] : null;
        }
    }
}
