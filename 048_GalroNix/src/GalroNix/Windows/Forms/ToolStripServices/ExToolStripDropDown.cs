using System.Windows.Forms;

namespace GalroNix.Windows.Forms.ToolStripServices
{
    /// <summary>
    /// A ToolStripDropDown whose window is created with the tool window style.
    /// </summary>
    public class ExToolStripDropDown : System.Windows.Forms.ToolStripDropDown
    {
        private const int WS_EX_TOOLWINDOW = 0x80;

        protected override CreateParams CreateParams {
            get {
                CreateParams paras = base.CreateParams;
                // OR keeps the base styles; the tool window style keeps the drop-down out of the
                // taskbar and Alt+Tab.
                paras.ExStyle |= WS_EX_TOOLWINDOW;
                return paras;
            }

        }
    }
}
