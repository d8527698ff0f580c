/*
 * A color list box that paints the selected entry's background with the shared ribbon button back
 * renderer, in its clicked state.
 */
using System.Drawing;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Framework;

namespace GalroNix.Windows.Forms
{
	public class WSColorListBox : ColorListBox
	{
		public WSColorListBox()
			: base()
		{ 
		}

		#region Drawing

		protected override void DrawSelectedBack(Graphics graphics, Rectangle bounds)
		{
			DefaultObject<RibbonButtonBackRenderer>.Default.Paint(graphics, bounds, ButtonElementState.Clicked);
		}

		#endregion
	}
}
