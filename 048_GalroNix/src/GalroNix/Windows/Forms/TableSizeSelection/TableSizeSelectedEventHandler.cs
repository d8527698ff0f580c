/*
 * Delegate signature for table-size-selected handlers, taking the sender and TableSizeEventArgs.
 */
namespace GalroNix.Windows.Forms.TableSizeSelection
{
    public delegate void TableSizeSelectedEventHandler(object sender, TableSizeEventArgs e);
}
