/*
 * Status strip using the manager renderer; PaintOn lets outside code run its protected OnPaint.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public class WStatusStrip : StatusStrip
	{
		public WStatusStrip()
		{
			this.RenderMode = ToolStripRenderMode.ManagerRenderMode;
		}

		public virtual void PaintOn(PaintEventArgs e)
		{
			this.OnPaint(e);
		}
	}
}
