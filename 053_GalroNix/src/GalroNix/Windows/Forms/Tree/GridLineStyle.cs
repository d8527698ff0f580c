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
        HorizontalAndVertical = 3
    }
}
