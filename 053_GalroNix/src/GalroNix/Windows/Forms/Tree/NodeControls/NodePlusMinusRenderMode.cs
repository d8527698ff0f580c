/*
 * Five plus-minus render modes, implicitly numbered; Default equals zero.
 */
namespace GalroNix.Windows.Forms.Tree.NodeControls
{
    public enum NodePlusMinusRenderMode
    {
        Default,
        VisualStyle,
        Traditional,
        Vista,
        Custom,
    }
}
