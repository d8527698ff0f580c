/*
 * Declares the handler signature for a sender and ValueChangeEventArgs.
 */
using GalroNix.Windows.Forms.Tree;

namespace Handlers
{
    public delegate void ValueChangedHandler(object sender, ValueChangeEventArgs e);
}
