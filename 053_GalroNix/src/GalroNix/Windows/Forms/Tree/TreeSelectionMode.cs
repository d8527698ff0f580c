/*
 * Three tree selection modes; Single is zero, so it's the default.
 */
namespace GalroNix.Windows.Forms.Tree
{
    public enum TreeSelectionMode
    {
        Single,
        Multi,
        MultiSameParent,
    }
}
