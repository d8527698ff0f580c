using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Represents a ribbon element for a custom control.
    /// </summary>
    public abstract class RibbonItemControlHostBase : RibbonItem
    {
        /// <summary>
        /// Gets the control associated with this element.
        /// </summary>
        protected abstract Control control { get; }

        /// <summary>
        /// Gets the default image.
        /// </summary>
        /// <returns></returns>
        protected override Image GetDefaultImage()
        {
            return null;
        }

        /// <summary>
        /// Sets a new visual size mode.
        /// </summary>
        /// <param name="sizeMode">New size mode.</param>
        internal override void SetSizeMode(RibbonElementSizeMode sizeMode)
        {
            // The base mode change runs before the control's visibility is adjusted.
            base.SetSizeMode(sizeMode);
            // Only Overflow changes Visible. Switching to another mode afterwards leaves the
            // control hidden until something sets Visible again. The control may be null, so it is
            // checked first.
            if (sizeMode == RibbonElementSizeMode.Overflow)
                if (control != null)
                    control.Visible = false;
        }

        /// <summary>
        /// Initializes a new instance of the RibbonItemControlHostBase class.
        /// </summary>
        protected RibbonItemControlHostBase()
        {
        }
    }
}
