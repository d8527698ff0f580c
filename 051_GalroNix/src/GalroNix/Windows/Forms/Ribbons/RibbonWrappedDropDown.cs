/*
 * ToolStripDropDown that hosts a RibbonPopup in its first item, through a ToolStripControlHost,
 * and passes mnemonic keys on to that popup.
 */
using System.Windows.Forms;
namespace GalroNix.Windows.Forms.Ribbons
{
    internal class RibbonWrappedDropDown : ToolStripDropDown
    {
        public RibbonWrappedDropDown()
            : base()
        {
            // Turns off double buffering and marks the window opaque with all painting done in
            // WM_PAINT, so no background erase happens before the content draws.
            this.DoubleBuffered = false;
            this.SetStyle(ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint, true);
            // The drop-down itself cannot take focus, and resizing does not force a repaint.
            this.SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw, false);
            this.AutoSize = false;
        }

        /// <summary>
        /// Looks only at the first item; it returns null when there are no items, when that item is
        /// not a control host, or when the hosted control is not a RibbonPopup.
        /// </summary>
        protected RibbonPopup PopupContent
        {
            get
            {
                if (Items.Count == 0)
                {
                    return null;
                }

                var host = Items[0] as ToolStripControlHost;
                if (host == null)
                {
                    return null;
                }

                var popup = host.Control as RibbonPopup;
                return popup;
            }
        }

        /// <summary>
        /// Hands the character to the hosted popup's ProcessDropDownMnemonic; with no popup the key
        /// is reported as not handled.
        /// </summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            var popup = this.PopupContent;
            return (popup != null) && popup.ProcessDropDownMnemonic(charCode);
        }
    }
}
