/*
 * A separator control that cannot take focus or be tabbed to. It paints its whole client area with
 * the border colour of the active Ribbon tab.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 表示分隔线条
    /// </summary>
    public class WSLine : GalroNix.Windows.Forms.ControlBase
    {
        public WSLine()
        {
            this.SetStyle(ControlStyles.Selectable, false);
            this.TabStop = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var rect = this.ClientRectangle;
            // The colour comes from the shared Ribbon colour table, so the line follows the Ribbon
            // theme.
            var color = Ribbons.RibbonLayoutManager.ColorTable.TabActive.Border;
            e.Graphics.FillRectangle(color, rect);
        }
    }
}
