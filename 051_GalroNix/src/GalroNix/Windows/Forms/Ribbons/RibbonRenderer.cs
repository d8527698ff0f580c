/*
 * Base ribbon renderer in which every drawing hook is virtual and has an empty body. An instance
 * of this class draws nothing, and a subclass overrides only the hooks it needs. Callers pass the
 * graphics object and bounds inside the event args or as parameters.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Not abstract, so it can be used as it is wherever drawing should be a no-op.
    /// </summary>
    public class RibbonRenderer
    {
        public virtual void OnRenderApplicationMenuDropDownBackground(RibbonApplicationMenuDropDownEventArgs e)
        {
        }

        public virtual void OnRenderRibbonCaptionBar(RibbonRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonApplicationMenu(RibbonApplicationMenu item, RibbonElementPaintEventArgs e)
        {
        }

        public virtual void OnRenderRibbonQuickAccessToolbarBackground(RibbonRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonBackground(RibbonRenderEventArgs e)
        {
        }

        /// <summary>
        /// RibbonMinimizePopup.DoPaint calls this first, with the popup's client rectangle, before
        /// the tab paints its minimized contents on top.
        /// </summary>
        public virtual void OnRenderRibbonMinimizePopupBackground(RibbonRenderEventArgs e)
        {
        }

        public virtual void DrawActiveTabHeader(Graphics graphics, Rectangle headerBounds)
        {
        }

        public virtual void OnRenderRibbonTab(RibbonTabRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonItem(RibbonItemRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonTabContentBackground(RibbonTabRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonGroupBackground(RibbonGroupRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonTabText(RibbonTabRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonItemText(RibbonTextEventArgs e)
        {
        }

        public virtual void OnRenderRibbonItemBorder(RibbonItemRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonItemImage(RibbonItemBoundsEventArgs e)
        {
        }

        public virtual void OnRenderRibbonGroupText(RibbonGroupRenderEventArgs e)
        {
        }

        public virtual void OnRenderDropDownBackground(RibbonCanvasEventArgs e)
        {
        }

        /// <summary>
        /// The template selector's RenderToImage calls this before the group paints itself, so
        /// whatever an override draws here lies beneath the group's content.
        /// </summary>
        public virtual void OnRenderGroupPopupBackground(RibbonCanvasEventArgs e)
        {
        }

        public virtual void OnRenderFloatGroupBackground(RibbonGroupRenderEventArgs e)
        {
        }

        public virtual void OnRenderTabScrollButtons(RibbonTabRenderEventArgs e)
        {
        }

        public virtual void OnRenderRibbonMinimizedBottomLine(RibbonRenderEventArgs e)
        {
        }

        /// <summary>
        /// Called after the group has painted, so an override here draws over the group's content.
        /// </summary>
        public virtual void OnRenderGroupPopupBorder(RibbonCanvasEventArgs e)
        {
        }

        /// <summary>
        /// Takes a raw graphics object and bounds instead of event args, so callers can draw a
        /// button state into any rectangle.
        /// </summary>
        public virtual void RenderSelectedButtonBackground(Graphics g, Rectangle bounds)
        {
        }

        public virtual void RenderPressedButtonBackground(Graphics g, Rectangle bounds)
        {
        }

        public virtual void RenderCheckedButtonBackground(Graphics graphics, Rectangle rect)
        {
        }
    }
}
