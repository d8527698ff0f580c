/*
 * Closes the generic recent-item binder over string items and adds no members.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonRecentItemBinder : RibbonRecentItemBinder<string>
    {
    }
}
