using System.Drawing;

namespace GalroNix.Drawing
{
    /// <summary>
    /// Shared string formats for the common alignments.
    /// </summary>
    public static class StringFormatUtils
    {
        public static readonly StringFormat MiddleCenter = new StringFormat
        {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center,
        };

        public static readonly StringFormat MiddleLeft = new StringFormat
        {
            Alignment = StringAlignment.Near,
            LineAlignment = StringAlignment.Center,
        };
    }
}
