/*
 * Three placements relative to a node; Inside is zero, the default.
 */
namespace GalroNix.Windows.Forms.Tree
{
    public enum NodePosition
    {
        Inside,
        Before,
        After
    }
}
