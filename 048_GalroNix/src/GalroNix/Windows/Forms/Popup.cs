using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A drop-down window holding one control, shown under an owner control and closed by a click
    /// elsewhere.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly ToolStripControlHost host;

        public Popup(Control content)
        {
            this.Content = content;
            this.AutoSize = false;
            this.Padding = Padding.Empty;
            this.Margin = Padding.Empty;
            host = new ToolStripControlHost(content);
            host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            host.AutoSize = false;
            this.Items.Add(host);
        }

        public Control Content { get; private set; }

        public void Show(Control owner)
        {
            host.Size = Content.Size;
            this.Size = Content.Size;
            Show(owner, new Point(0, owner.Height));
        }
    }
}
