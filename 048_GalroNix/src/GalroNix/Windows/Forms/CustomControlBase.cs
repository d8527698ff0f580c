/*
 * Base control that paints itself with double buffering, repaints on resize, cannot be selected,
 * and starts with a transparent background.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms {
	public class CustomControlBase : Control {
		public CustomControlBase() {
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, false);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			// This must come after the SupportsTransparentBackColor style is set, because Control
			// rejects a transparent BackColor without it.
			this.BackColor = Color.Transparent;
		}
	}
}
