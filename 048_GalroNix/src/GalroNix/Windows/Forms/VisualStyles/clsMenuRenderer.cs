namespace GalroNix.Windows.Forms.VisualStyles {
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using GalroNix.Windows.Visual;

    /// <summary>
    /// ToolStrip Renderer (w/ menu style), LightNav/Outlook-like blue theme.
    /// </summary>
    public class clsMenuRenderer : ToolStripRenderer {
        /// <summary>
        /// Built once per renderer and shared by every item it paints: the light visual highlights
        /// selected items on a dropdown, the dark visual highlights selected top-level items.
        /// </summary>
        IVisual selectionLightVisual = LightBorderedVisual.GetVistaSelectionLightVisual();

        IVisual selectionDarkVisual = new VistaSelectionDarkVisual();

        /// <summary>
        /// Initializes the ToolStripItem for this render.
        /// Sets ForeColor to black.
        /// </summary>
        /// <param name="item">The ToolStripItem to initialize.</param>
        protected override void InitializeItem(ToolStripItem item) {
            base.InitializeItem(item);
            // Runs when an item starts using this renderer; black keeps text readable on the light
            // blue backgrounds.
            item.ForeColor = Color.Black;
        }

        /// <summary>
        /// Initializes the specified ToolStrip.
        /// Sets ForeColor to black.
        /// </summary>
        /// <param name="toolStrip">The toolstrip to initialize.</param>
        protected override void Initialize(ToolStrip toolStrip) {
            base.Initialize(toolStrip);
            // Black here too, so text on the strip is black even before any item override.
            toolStrip.ForeColor = Color.Black;
        }

        /// <summary>
        /// Sets background colors on TooStrip.
        /// </summary>
        /// <param name="e">Toolstrip render arguments.</param>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) {
            // Let the base renderer work
            base.OnRenderToolStripBackground(e);
            // Setup colors
            LinearGradientBrush GradientBrush = new LinearGradientBrush(e.AffectedBounds, clsColors.clrHorBG_GrayBlue, clsColors.clrHorBG_White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            // Draw the background
            e.Graphics.FillRectangle(GradientBrush, e.AffectedBounds);
        }

        /// <summary>
        /// Draws the image margins on the given ToolStrip.
        /// </summary>
        /// <param name="e">The ImageMargin render arguments.</param>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e) {
            // Let the base renderer work
            base.OnRenderImageMargin(e);

            // Setup colors
            LinearGradientBrush GradientBrush = new LinearGradientBrush(e.AffectedBounds, clsColors.clrImageMarginWhite, clsColors.clrImageMarginBlue, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            // Order matters: the menu background first, then the margin gradient over it, then the
            // two 1-pixel lines, and the border last so nothing covers it.
            SolidBrush sbLine = new SolidBrush(clsColors.clrImageMarginLine);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            Rectangle rcLeft;
            Rectangle rcRight;
            // Encase the whole menu
            using (SolidBrush sbMenuBG = new SolidBrush(clsColors.clrSubmenuBG)) {
                // Covers the whole strip, not just AffectedBounds, so the submenu background is
                // painted from this image-margin callback.
                Rectangle rcMenu = new Rectangle(0, 0, e.ToolStrip.Width, e.ToolStrip.Height);
                using (Pen p = new Pen(clsColors.clrMenuBorder)) {
                    // DrawRectangle covers Width+1 by Height+1 pixels, hence the -1 and -2. A
                    // 100x50 strip gets an outline on columns 0–99 and rows 1–49.
                    Rectangle rcBorder = new Rectangle(0, 1, e.ToolStrip.Width - 1, e.ToolStrip.Height - 2);

                    // Create grey line on left side
                    rcLeft = new Rectangle(e.AffectedBounds.Width, 2, 1, e.AffectedBounds.Height);
                    // Create light line white on right side
                    rcRight = new Rectangle(e.AffectedBounds.Width + 1, 2, 1, e.AffectedBounds.Height);

                    // Draw everything
                    e.Graphics.FillRectangle(sbMenuBG, rcMenu);
                    e.Graphics.FillRectangle(GradientBrush, e.AffectedBounds);
                    // The dark line sits just right of the margin and the white line one pixel
                    // further, both from y=2. A 25-pixel margin gives x=25 and x=26.
                    e.Graphics.FillRectangle(sbLine, rcLeft);
                    e.Graphics.FillRectangle(sbWhite, rcRight);
                    // Draw Border
                    e.Graphics.DrawRectangle(p, rcBorder);
                }
            }
        }

        /// <summary>
        /// Draws the checked background for selected ToolStripMenuItems.
        /// </summary>
        /// <param name="e">The ItemCheck render arguments.</param>
        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e) {
            base.OnRenderItemCheck(e);
            Rectangle r, r2;
            // Selected item check image drawing
            if (e.Item.Selected) {
                // A 20x20 box at (3,1) with an 18x18 fill at (4,2) leaves a 1-pixel border ring.
                // The check image goes at (5,3), one pixel inside the fill. The two branches
                // differ only in border colour.
                r = new Rectangle(3, 1, 20, 20);
                r2 = new Rectangle(4, 2, 18, 18); // Sized so it's 1 pixel in from the 20x20
                SolidBrush sbBorder = new SolidBrush(clsColors.clrToolstripBtn_Border);
                SolidBrush sbBG = new SolidBrush(clsColors.clrCheckBG);

                e.Graphics.FillRectangle(sbBorder, r);                // Draw border
                e.Graphics.FillRectangle(sbBG, r2);                   // Draw background
                e.Graphics.DrawImage(e.Image, new Point(5, 3));       // Draw checkmark
            }
            // Non-selected item check image drawing
            else {
                r = new Rectangle(3, 1, 20, 20);
                r2 = new Rectangle(4, 2, 18, 18); // Sized so it's 1 pixel in from the 20x20
                SolidBrush sbBorder = new SolidBrush(clsColors.clrSelectedBG_Drop_Border);
                SolidBrush sbBG = new SolidBrush(clsColors.clrCheckBG);

                e.Graphics.FillRectangle(sbBorder, r);                // Draw border
                e.Graphics.FillRectangle(sbBG, r2);                   // Draw background
                e.Graphics.DrawImage(e.Image, new Point(5, 3));       // Draw checkmark
            }
        }

        /// <summary>
        /// Simply draws the separator
        /// </summary>
        /// <param name="e">The separator render arguments.</param>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e) {

            // Base the item firsst, so it draws first
            base.OnRenderSeparator(e);

            // Get colors
            SolidBrush sbDark = new SolidBrush(clsColors.clrImageMarginLine);
            // Both lines start at x=32 to clear the image margin. The dark row at y=3 and the
            // white row at y=4 give an etched look. A 150-wide item gets 118-pixel lines.
            SolidBrush sbLight = new SolidBrush(Color.White);
            // Create rectangles
            Rectangle rcLeft = new Rectangle(32, 3, e.Item.Width - 32, 1);
            Rectangle rcRight = new Rectangle(32, 4, e.Item.Width - 32, 1);
            // Draw it
            e.Graphics.FillRectangle(sbDark, rcLeft);
            e.Graphics.FillRectangle(sbLight, rcRight);

        }

        /// <summary>
        /// Renders MenuItem arrows.
        /// </summary>
        /// <param name="e">The arrow render arguments.</param>
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e) {
            // Set before calling base, because the base draws the arrow with e.ArrowColor.
            e.ArrowColor = Color.Black;
            base.OnRenderArrow(e);
        }

        /// <summary>
        /// Renders selection for MenuItems.
        /// </summary>
        /// <param name="e">The item render arguments.</param>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) {
            // Let the base do stuff with the item
            base.OnRenderMenuItemBackground(e);
            // If it's enabled
            if (e.Item.Enabled == true) {
                // If it's not on a dropdown and it's selected
                if (e.Item.IsOnDropDown == false && e.Item.Selected == true) {
                    // Inset 3 left, 2 top, 6 in width, 4 in height. A 60x22 item is highlighted at
                    // (3,2,54,18). Dropdown items start one pixel further right, at x=4.
                    Rectangle rcFull = new Rectangle(3, 2, e.Item.Width - 6, e.Item.Height - 4);
                    this.selectionDarkVisual.Paint(e.Graphics, rcFull);
                    e.Item.ForeColor = Color.Black;
                } else if (e.Item.IsOnDropDown == true && e.Item.Selected == true) {
                    this.selectionLightVisual.Paint(e.Graphics, new Rectangle(4, 2, e.Item.Width - 6, e.Item.Height - 4));
                    e.Item.ForeColor = Color.Black;
                }

                // Runs after the selection painting above, so the gradient of a top-level item
                // whose dropdown is open covers the dark highlight.
                if (((ToolStripMenuItem)e.Item).DropDown.Visible == true && e.Item.IsOnDropDown == false) {
                    Rectangle rcFull = new Rectangle(3, 2, e.Item.Width - 6, e.Item.Height - 4);
                    LinearGradientBrush gb = new LinearGradientBrush(rcFull, Color.White, clsColors.clrSelectedBG_Drop_Blue, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    SolidBrush sb = new SolidBrush(clsColors.clrSelectedBG_Drop_Border);
                    e.Graphics.FillRectangle(gb, rcFull);
                    // The border-coloured outline sits one pixel outside rcFull and the white one
                    // two pixels out, giving a border with a white rim, both radius 4.
                    clsColors.DrawRoundedRectangle(e.Graphics, rcFull.Left - 1, rcFull.Top - 1, rcFull.Width, rcFull.Height + 1, 4, clsColors.clrSelectedBG_Drop_Border);
                    clsColors.DrawRoundedRectangle(e.Graphics, rcFull.Left - 2, rcFull.Top - 2, rcFull.Width + 2, rcFull.Height + 3, 4, Color.White);
                    e.Item.ForeColor = Color.Black;
                }
            }
        }

    }

}
