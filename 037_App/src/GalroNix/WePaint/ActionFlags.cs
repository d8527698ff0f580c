using System;

namespace GalroNix.WePaint
{
    [Flags]
    public enum ActionFlags
    {
        None = 0,

        /// <summary>
        /// The active tool stays as it is while the action runs.
        /// </summary>
        KeepToolActive = 1
    }

    /// <summary>
    /// How a document workspace chooses its zoom: fitted to the window or a fixed scale.
    /// </summary>
    public enum ZoomBasis
    {
        FitToWindow,
        ScaleFactor
    }
}
