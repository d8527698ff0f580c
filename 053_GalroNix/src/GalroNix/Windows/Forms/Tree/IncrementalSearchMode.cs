/*
 * Three incremental search modes; None has value zero, the default.
 */
namespace GalroNix.Windows.Forms.Tree
{
    public enum IncrementalSearchMode
    {
        None,
        Standard,
        Continuous,
    }
}
