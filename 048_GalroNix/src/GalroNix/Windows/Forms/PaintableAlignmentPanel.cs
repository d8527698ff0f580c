/*
 * An AlignmentLayoutPanel whose OnPaint override only calls the base painting; its constructor
 * sets double buffering, as the base constructor already does.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 可以定义绘制方式的容器。
    /// 比较少用的<see cref="AlignmentLayoutPanel"/>
    /// </summary>
    public class PaintableAlignmentPanel : AlignmentLayoutPanel
    {
        public PaintableAlignmentPanel()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {            
            base.OnPaint(e);
        }
    }
}
