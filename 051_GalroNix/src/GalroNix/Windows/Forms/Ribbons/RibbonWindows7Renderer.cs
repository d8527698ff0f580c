using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The Windows 7 look: groups are not framed but divided by lines, and a hovered group is only
    /// lightened.
    /// </summary>
    public class RibbonWindows7Renderer : RibbonProfessionalRenderer
    {
        public RibbonWindows7Renderer(Ribbon ribbon)
            : base(ribbon)
        {
        }

        public RibbonWindows7Renderer(Ribbon ribbon, RibbonProfessionalRendererColorTable colorTable)
            : base(ribbon, colorTable)
        {
        }

        protected override RibbonProfessionalRendererColorTable CreateDefaultColorTable()
        {
            return new RibbonOffice2010ColorTable();
        }

        protected override void DrawGroupBackground(RibbonGroupRenderEventArgs e)
        {
            RibbonGroup group = e.Group;
            if (!group.Selected)
                return;
            Color back = GetColorTable(group).GroupSelected.Background;
            if (back.IsEmpty)
                return;
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, group.Bounds);
        }

        protected override void DrawGroupDelimiter(RibbonGroupRenderEventArgs e, RibbonProfessionalRendererColorTable colorTable)
        {
            Rectangle bounds = e.Group.Bounds;
            using (Pen dark = new Pen(colorTable.GroupDelimiterDark))
                e.Graphics.DrawLine(dark, bounds.Right, bounds.Top + 2, bounds.Right, bounds.Bottom - 2);
            using (Pen light = new Pen(colorTable.GroupDelimiterLight))
                e.Graphics.DrawLine(light, bounds.Right + 1, bounds.Top + 2, bounds.Right + 1, bounds.Bottom - 2);
        }
    }

    /// <summary>
    /// The Windows 7 renderer with the smaller corners of the compact layouts.
    /// </summary>
    public class RibbonWindows7CompactRenderer : RibbonWindows7Renderer
    {
        public RibbonWindows7CompactRenderer(Ribbon ribbon)
            : base(ribbon)
        {
        }

        protected override int GetCornerSize()
        {
            return 2;
        }
    }
}
