using System;

namespace GalroNix.Drawing
{
    /// <summary>
    /// The directions in which a box is aligned inside its container; None keeps it where it is.
    /// </summary>
    [Flags]
    public enum AlignmentOrientation
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        Both = Horizontal | Vertical
    }
}
