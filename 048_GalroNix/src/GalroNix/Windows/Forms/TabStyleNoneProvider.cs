/*
 * Defines a tab style that adds nothing to the tab outline: AddTabBorder leaves the path it
 * receives unchanged, so tabs get no border shape.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using GalroNix.Drawing;


namespace GalroNix.Windows.Forms
{
    [ToolboxItem(false)]
    public class TabStyleNoneProvider : TabStyleProvider
    {
        // Methods
        public TabStyleNoneProvider(CustomTabControl tabControl)
            : base(tabControl)
        {
        }

        public override void AddTabBorder(GraphicsPath path, Rectangle tabBounds)
        {
        }
    }
}
