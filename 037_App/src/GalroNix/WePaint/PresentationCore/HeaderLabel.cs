using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// A section heading in a dialog: its text followed by a line to the right edge.
    /// </summary>
    public class HeaderLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int textWidth = TextRenderer.MeasureText(e.Graphics, Text, Font).Width;
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, textWidth + 2, y, Width, y);
        }
    }

    /// <summary>
    /// The base of the program's own windows, with the settings they share.
    /// </summary>
    public class PdnBaseForm : Form
    {
        /// <summary>
        /// Whether tool windows may be drawn translucent; off unless turned on.
        /// </summary>
        public static bool EnableOpacity;
    }

    public static class PlatformChecks
    {
        /// <summary>
        /// True on Windows Vista and later.
        /// </summary>
        public static bool IsAtLeastVista()
        {
            return System.Environment.OSVersion.Platform == System.PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6;
        }
    }
}
