/*
 * Five selection drawing choices, numbered zero to four in order.
 */
namespace GalroNix.Windows.Forms.Tree
{
    public enum DrawSelectionMode
    {
        None,
        Active,
        Inactive,
        FullRowSelect,
        Border,
    }
}
