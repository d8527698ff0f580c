/*
 * Three explicitly numbered choices: Extension 0, FileName 1, Auto 2.
 */
namespace GalroNix.Windows.Forms.Tree.NodeControls
{
    public enum FileTypeNodeIconValueType
    {
        Extension = 0,
        FileName = 1,
        Auto = 2,
    }
}
