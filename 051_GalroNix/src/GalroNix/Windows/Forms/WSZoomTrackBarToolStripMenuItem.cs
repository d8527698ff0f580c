using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GalroNix.Framework;
using GalroNix.Drawing;
using System.Windows.Forms.VisualStyles;
using GalroNix.Win32;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 代表可放置在<see cref="ToolStrip"/>上的一个子对象。
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    public class WSZoomTrackBarToolStripMenuItem : ZoomTrackBarToolStripMenuItem
    {
        /// <summary>
        /// 初始化 WSZoomTrackBarToolStripMenuItem 的新实例。
        /// </summary>
        public WSZoomTrackBarToolStripMenuItem() : base(new WSZoomTrackBar()) { }
    }
}
