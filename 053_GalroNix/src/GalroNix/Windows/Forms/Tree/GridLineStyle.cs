using System;

namespace GalroNix.Windows.Forms.Tree
{
    /// <summary>
    /// Bit flags; HorizontalAndVertical is Horizontal | Vertical.
    /// </summary>
    [Flags]
    public enum GridLineStyle
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        HorizontalAndVertical = 3,
        // Horizontal lines in a dotted look; the tree's painter draws them as plain lines.
        Dot = Horizontal | 4
    }
}
