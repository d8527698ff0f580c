using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// Omits the parameters of MouseMove message which may be outdated.
	/// Instead gets the current mouse position synchronously at the time of granting access to each control.
	/// </summary>
	public class MouseMoveEventFilter : MouseEventFilter
	{
		private const int WM_MOUSEMOVE = 0x200;
		
		[DllImport( "user32.dll" )]
		private static extern int GetMessagePos();
		
		/// <summary>
		/// Reuses the base forwarding for mouse moves instead of the id set by the caller.
		/// </summary>
		public MouseMoveEventFilter() { EventId = WM_MOUSEMOVE; }
		
		protected override Point GetScreenPosition( Message m )
		{
			// GetMessagePos packs the position as x in the low word and y in the high word of one
			// int, which the Point(int) constructor splits the same way.
			Point location = new Point( GetMessagePos() );
			return location;
		}
	}
}
