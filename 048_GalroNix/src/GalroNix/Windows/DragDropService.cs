/*
 * Wraps creation of a FilesDragDropper for a control and drop handler, always passing true as its
 * third argument.
 */
using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows
{
    public class DragDropService
    {
        public static FilesDragDropper CreateFilesDropper(Control control, FilesDropEventHandler handler)
        {
            return new FilesDragDropper(control, handler, true);
        }
    }
}
