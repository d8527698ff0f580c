/*
 * Abstract ribbon item with no default image. When its size mode changes to Overflow, it hides its
 * minimized control if one exists.
 */
namespace RibbonElements
{
    using System.Drawing;
    using o;
    using GalroNix.Windows.Forms.Ribbons;

    public abstract class RibbonOverflowElement : RibbonItem
    {
        protected override Image GetDefaultImage()
        {
            return null;
        }

        internal override void OnSizeModeChanged(RibbonElementSizeMode sizeMode)
        {
            base.OnSizeModeChanged(sizeMode);

            // Only the Overflow mode hides the control; other size modes leave its visibility as
            // it is.
            if (sizeMode == RibbonElementSizeMode.Overflow && GetMinimizedControl() != null)
            {
                GetMinimizedControl().Visible = false;
            }
        }

        protected RibbonOverflowElement()
        {
        }
    }
}
