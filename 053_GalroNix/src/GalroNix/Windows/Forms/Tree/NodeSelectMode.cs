/*
 * Four node selection policies, numbered from zero starting at Allow.
 */
namespace GalroNix.Windows.Forms.Tree
{
    public enum NodeSelectMode
    {
        Allow,
        Disallow,
        SelectParent,
        Focus,
    }
}
