/*
 * Renders WinForms tool strips, menus and status strips with ribbon colors. Colors come from
 * RibbonLayoutManager.ColorTable on each paint call, so a skin change shows on the next repaint.
 * Button and menu item highlights are delegated to RibbonLayoutManager.DefaultRenderer. The paired
 * color table supplies border colors that the base professional renderer uses.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonToolStripRenderer : ToolStripProfessionalRenderer
    {
        public RibbonToolStripRenderer()
            : base(new RibbonToolStripColorTable())
        {
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Drop-downs get a flat fill. Opaque strips get a vertical gradient. Strips with a
            // transparent BackColor are left to the base renderer.
            var colorTable = RibbonLayoutManager.ColorTable;

            if (e.ToolStrip is ToolStripDropDown)
            {
                e.Graphics.FillRectangle(colorTable.DropDownBg, e.AffectedBounds);
            }
            else
            {
                if (e.ToolStrip.BackColor == Color.Transparent)
                {
                    base.OnRenderToolStripBackground(e);
                }
                else
                {
                    Rectangle rect = e.AffectedBounds;
                    // An angle of 90 degrees runs the gradient from ToolStripBgNorth at the top to
                    // ToolStripBgSouth at the bottom.
                    using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, colorTable.ToolStripBgNorth, colorTable.ToolStripBgSouth, 90f))
                    {
                        e.Graphics.FillRectangle(brush, e.AffectedBounds);
                    }
                }
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            var colorTable = RibbonLayoutManager.ColorTable;

            // Drop-down borders use the base drawing, which takes its MenuBorder color from
            // RibbonToolStripColorTable below.
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBorder(e);
                return;
            }

            // A transparent strip gets no border at all, which matches its background being left
            // to the base renderer.
            if(e.ToolStrip.BackColor == Color.Transparent)
                return;

            if (e.ToolStrip is System.Windows.Forms.StatusStrip)
            {
                using (var pen = new Pen(colorTable.ToolStripBorder))
                {
                    // A status strip gets only a one-pixel line along its top edge, from x 0 to
                    // its full width, rather than a full outline.
                    e.Graphics.DrawLine(pen, 0, 0, e.ToolStrip.Width, 0);
                }
            }
            else
            {
                base.OnRenderToolStripBorder(e);
            }
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected)
            {
                DrawSelectedItemBackground(e);
            }
            else
                base.OnRenderMenuItemBackground(e);
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            var colorTable = RibbonLayoutManager.ColorTable;
            // The fill is painted after the outline, so it covers the outline's top and left
            // lines. DrawRectangle puts the right and bottom lines at x+Width and y+Height, just
            // outside the fill. For bounds 0,0,24,100, the fill covers columns 0 to 23 and the
            // line at column 24 stays visible if it is not clipped.
            using (var pen = new Pen(colorTable.DropDownImageSeparator))
            {
                e.Graphics.DrawRectangle(pen, e.AffectedBounds);
            }

            e.Graphics.FillRectangle(colorTable.DropDownImageBg, e.AffectedBounds);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Order sets priority: pressed, then hovered, then WToolStripCheckButton, then checked
            // ToolStripButton. A WToolStripCheckButton that is neither pressed nor selected gets
            // nothing here, even when checked.
            if (e.Item.Pressed)
            {
                DrawPressedItemBackground(e);
            }
            else if (e.Item.Selected)
            {
                DrawSelectedItemBackground(e);
            }
            else if (e.Item is WToolStripCheckButton)
            {
                // 特殊的选中背景由背景渲染器画
            }
            else if (e.Item is ToolStripButton && ((ToolStripButton)e.Item).Checked)
            {
                DrawCheckedItemBackground(e);
            }
            else
            {
                base.OnRenderButtonBackground(e);
            }
        }

        protected virtual void DrawSelectedItemBackground(ToolStripItemRenderEventArgs e)
        {
            // For an item of 24 by 22, the rectangle is 1,1,23,21. It starts one pixel in and
            // reaches the item's right and bottom edge.
            var rect = new Rectangle(1, 1, e.Item.Width - 1, e.Item.Height - 1);
            RibbonLayoutManager.DefaultRenderer.RenderSelectedButtonBackground(e.Graphics, rect);
        }

        protected virtual void DrawPressedItemBackground(ToolStripItemRenderEventArgs e)
        {
            var rect = new Rectangle(1, 1, e.Item.Width - 1, e.Item.Height - 1);
            RibbonLayoutManager.DefaultRenderer.RenderPressedButtonBackground(e.Graphics, rect);
        }

        protected virtual void DrawCheckedItemBackground(ToolStripItemRenderEventArgs e)
        {
            var rect = new Rectangle(1, 1, e.Item.Width - 1, e.Item.Height - 1);
            RibbonLayoutManager.DefaultRenderer.RenderCheckedButtonBackground(e.Graphics, rect);
        }

        /// <summary>
        /// One shared instance that strips can assign instead of creating their own renderer.
        /// </summary>
        public static RibbonToolStripRenderer Default = new RibbonToolStripRenderer();
    }
    /// <summary>
    /// Only the two border colors are overridden. They are read from the current ribbon color table
    /// on each access, so they follow skin changes. All other colors come from the professional
    /// defaults.
    /// </summary>
    public class RibbonToolStripColorTable : ProfessionalColorTable
    {
        public override Color ToolStripBorder
        {
            get
            {
                return ColorTable.ToolStripBorder;
            }
        }
        public override Color MenuBorder
        {
            get
            {
                return ColorTable.ToolStripDropDownBorder;
            }
        }
        private RibbonProfessionalRendererColorTable ColorTable
        {
            get { return RibbonLayoutManager.ColorTable; }
        }
    }
    public class RibbonToolStripTabRenderer : RibbonToolStripRenderer
    {
        /// <summary>
        /// Replaces all background drawing with the active tab header and skips the base method, so
        /// no gradient or drop-down fill is drawn.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            RibbonLayoutManager.DefaultRenderer.DrawActiveTabHeader(e.Graphics, e.AffectedBounds);
        }
    }
}
