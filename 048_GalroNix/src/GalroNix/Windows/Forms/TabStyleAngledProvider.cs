/*
 * A tab style whose tabs have slanted sides. For each TabAlignment, AddTabBorder appends three
 * lines to the path: a slant, the flat outer edge, and the opposite slant. _Radius sets how far
 * each slant reaches along the outer edge. The constructor also sets the base provider's image
 * alignment to the right, an overlap of 7, a radius of 10 and padding of (10, 3).
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    [ToolboxItem(false)]
    public class TabStyleAngledProvider : TabStyleProvider
    {
        public TabStyleAngledProvider(CustomTabControl tabControl)
            : base(tabControl)
        {
            this._ImageAlign = ContentAlignment.MiddleRight;
            this._Overlap = 7;
            this._Radius = 10;
            this.Padding = new Point(10, 3);
        }
 
        public override void AddTabBorder(GraphicsPath path, Rectangle tabBounds)
        {
            switch (this.Alignment)
            {
                // For example, bounds (0,0,80,20) with radius 10 give (0,20) to (8,2), then (10,0)
                // to (70,0), then (72,2) to (80,20). GraphicsPath joins the 2-pixel gaps between
                // the segments.
                case TabAlignment.Top:
                    path.AddLine(tabBounds.X, tabBounds.Bottom, tabBounds.X + _Radius - 2, tabBounds.Y + 2);
                    path.AddLine(tabBounds.X + _Radius, tabBounds.Y, tabBounds.Right - _Radius, tabBounds.Y);
                    path.AddLine(tabBounds.Right - _Radius + 2, tabBounds.Y + 2, tabBounds.Right, tabBounds.Bottom);
                    break;
                // Bottom mirrors Top vertically: it starts at the top right and runs leftwards
                // along the bottom edge.
                case TabAlignment.Bottom:
                    path.AddLine(tabBounds.Right, tabBounds.Y, tabBounds.Right - _Radius + 2, tabBounds.Bottom - 2);
                    path.AddLine(tabBounds.Right - _Radius, tabBounds.Bottom, tabBounds.X + _Radius, tabBounds.Bottom);
                    path.AddLine(tabBounds.X + _Radius - 2, tabBounds.Bottom - 2, tabBounds.X, tabBounds.Y);
                    break;
                // Left and Right turn the same shape sideways. The flat edge is the outer vertical
                // side, and the slants end at the corners of the opposite side.
                case TabAlignment.Left:
                    path.AddLine(tabBounds.Right, tabBounds.Bottom, tabBounds.X + 2, tabBounds.Bottom - _Radius + 2);
                    path.AddLine(tabBounds.X, tabBounds.Bottom - _Radius, tabBounds.X, tabBounds.Y + _Radius);
                    path.AddLine(tabBounds.X + 2, tabBounds.Y + _Radius - 2, tabBounds.Right, tabBounds.Y);
                    break;
                case TabAlignment.Right:
                    path.AddLine(tabBounds.X, tabBounds.Y, tabBounds.Right - 2, tabBounds.Y + _Radius - 2);
                    path.AddLine(tabBounds.Right, tabBounds.Y + _Radius, tabBounds.Right, tabBounds.Bottom - _Radius);
                    path.AddLine(tabBounds.Right - 2, tabBounds.Bottom - _Radius + 2, tabBounds.X, tabBounds.Bottom);
                    break;
            }
        }
    }
}
