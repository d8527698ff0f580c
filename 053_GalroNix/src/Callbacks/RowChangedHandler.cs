/*
 * Declares the handler signature for a sender and RowChangeEventArgs.
 */
using GalroNix.Windows.Forms.Tree;

namespace Callbacks
{
    public delegate void RowChangedHandler(object sender, RowChangeEventArgs e);
}
