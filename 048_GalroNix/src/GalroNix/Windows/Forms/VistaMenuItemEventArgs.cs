/*
 * Event data carrying one VistaMenuItem, handed to the base item-args constructor.
 */
namespace GalroNix.Windows.Forms
{
    public class VistaMenuItemEventArgs : Framework.ComponentModel.ItemEventArgs<VistaMenuItem>
    {
        public VistaMenuItemEventArgs(VistaMenuItem item) : base(item) { }
    }
}
