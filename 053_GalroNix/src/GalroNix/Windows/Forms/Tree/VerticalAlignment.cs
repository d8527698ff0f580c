/*
 * Three vertical alignments; Top is zero, Bottom one, Center two.
 */
namespace GalroNix.Windows.Forms.Tree
{
    public enum VerticalAlignment
    {
        Top,
        Bottom,
        Center
    }
}
