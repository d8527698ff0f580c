/*
 * A LinkLabel whose background starts transparent, so the parent shows through.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public class WLinkLabel : LinkLabel
	{
		public WLinkLabel()
		{
			BackColor = System.Drawing.Color.Transparent;
		}
	}
}
