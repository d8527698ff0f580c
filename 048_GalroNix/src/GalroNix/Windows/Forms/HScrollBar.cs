/*
 * A horizontal ScrollBarEx. After the orientation is set, it starts 200 pixels wide and 19 pixels
 * high.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 水平滚动条。
    /// </summary>
    public class HScrollBar : ScrollBarEx
    {
        public HScrollBar()
        {
            this.Orientation = ScrollBarOrientation.Horizontal;
            this.Height = 19;
            this.Width = 200;
        }
    }
}
