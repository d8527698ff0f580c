using System;

namespace GalroNix.WePaint
{
    /// <summary>
    /// The settings a tool uses, shown while the tool is active.
    /// </summary>
    [Flags]
    public enum ToolBarConfigItems
    {
        None = 0,
        Antialiasing = 1,
        Pen = 2
    }
}
