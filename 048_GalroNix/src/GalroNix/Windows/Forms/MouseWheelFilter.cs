/*
 * Sets the inherited mouse event filter's event identifier to the Windows mouse-wheel message.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public class MouseWheelFilter : MouseEventFilter
	{
		private const int WM_MOUSEWHEEL = 0x020A;

		public MouseWheelFilter()
		{
			EventId = WM_MOUSEWHEEL;
		}
	}
}
