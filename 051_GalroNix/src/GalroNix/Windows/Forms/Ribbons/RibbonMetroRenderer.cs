using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Drawing.Colors;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The office 2010 professional renderer without rounded corners on the tab
    /// </summary>
    public class RibbonMetroRenderer: RibbonOffice2010Renderer
    {
        /// <summary>
        /// Initializes a new instance of the RibbonMetroRenderer class.
        /// </summary>
        public RibbonMetroRenderer(Ribbon ribbon) : base(ribbon) { }
        /// <summary>
        /// Initializes a new instance of the RibbonMetroRenderer class.
        /// </summary>
        /// <param name="ribbon"></param>
        /// <param name="colorTable"></param>
        public RibbonMetroRenderer(Ribbon ribbon, RibbonProfessionalRendererColorTable colorTable) : base(ribbon, colorTable) { }

        /// <summary>
        /// Gets the corner size. The metro renderer does not have round corners.
        /// </summary>
        /// <returns></returns>
        protected override int GetCornerSize()
        {
            // With a corner size of 0, the tab is drawn with square corners instead of rounded
            // ones.
            return 0;
        }

        #region Rendering
        /// <summary>
        /// Creates a path that contians the button and its content.
        /// </summary>
        /// <param name="headerBounds"></param>
        /// <param name="contentBounds"></param>
        /// <returns></returns>
        public override GraphicsPath CreateCompleteTabPath(Rectangle headerBounds, Rectangle contentBounds)
        {
            // Rectangle is a struct, so this widens only the local copy by one pixel on each side.
            // For example, X 10 and width 100 become X 9 and width 102.
            contentBounds.Inflate(1, 0);
            return CreateCompleteTabPath(headerBounds, contentBounds, 1, 0);
        }
        /// <summary>
        /// Returns the bounds of the applicationMenu Metro uses the full bounds for it so it can place the expand button on the right side.
        /// </summary>
        /// <param name="bounds"></param>
        /// <returns></returns>
        protected override Rectangle CalculateApplicationMenuBounds(Rectangle bounds)
        {
            // The bounds come back unchanged, so the menu button covers the full area and the
            // expand button can sit on its right side.
            return bounds;
        }
        /// <summary>
        /// Draws the application menu button's back.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        /// <param name="selected"></param>
        /// <param name="pressed"></param>
        /// <param name="ribbon"></param>
        protected override void DrawApplicationMenuBack(Graphics g, Rectangle r, bool selected, bool pressed, Ribbon ribbon)
        {
            // The fill and the border both reach 5 pixels past the given width; a width of 50 is
            // painted as 55. The caller's rectangle stays the same.
            r.Width += 5;
            using (SolidBrush back = new SolidBrush(RibbonMetroColorTable.Blue))
            {
                g.FillRectangle(back, r);
            }
            BorderVisual.Paint(g, r, RibbonMetroColorTable.DarkBlue);
        }
        /// <summary>
        /// Prepare the ContextualGroup text render.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="foreColor"></param>
        /// <param name="embedded"></param>
        protected override void PrepareContextualTabGroupTextRender(RibbonTextEventArgs e, ref Color foreColor, ref bool embedded)
        {
            // The text is always black. Embedded is set only for an unselected item and is
            // otherwise left as passed in.
            foreColor = Color.Black;
            if (!e.Item.Selected) embedded = true;
        }
        /// <summary>
        /// Draws the contextual tab group. 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        /// <param name="element"></param>
        public override void DrawContextualTabGroup(Graphics g, Rectangle bounds, RibbonContextualTabGroup element)
        {
            Color groupColor = element.ColorScheme;

            if (element.Owner.FindForm().WindowState != FormWindowState.Maximized)
            {
                bounds.Y -= 3; // If the form has a glass border at the top we have to draw up there
            }
            // The net shift is -1 when the form is not maximized and +2 when it is. With Y 10 and
            // not maximized, the band starts at 9. If the first tab's top is 30, the band is 21
            // high.
            bounds.Y += 2;
            bounds.Height = element.FirstVisibleTab.Top - bounds.Top;
            groupColor = element.ColorScheme;
            // The band and the side lines below both use this blended color.
            groupColor = GalroNix.Drawing.Colors.ColorUtility.Combine(Color.White, groupColor, 0.8);
            using (SolidBrush backgroundBrush = new SolidBrush(groupColor))
            {
                g.FillRectangle(backgroundBrush, bounds);
            }

            // X and Width are kept, so the side lines line up with the band's edges over the first
            // visible tab.
            bounds.Y = element.FirstVisibleTab.Top;
            bounds.Height = element.FirstVisibleTab.Height;

            // Alpha 0 keeps the same RGB values, so the lines fade from the solid color at the
            // tab's top to clear at its bottom.
            using (LinearGradientBrush backgroundBrush = new LinearGradientBrush(bounds.TopLeft(), bounds.BottomLeft(), groupColor, Color.FromArgb(0, groupColor)))
            using (Pen backgroundPen = new Pen(backgroundBrush))
            {
                g.DrawLine(backgroundPen, bounds.TopLeft(), bounds.BottomLeft());
                g.DrawLine(backgroundPen, bounds.TopRight(), bounds.BottomRight());
            }
        }
        #endregion
    }
}
