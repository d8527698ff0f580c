using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	public static class RectangleHelper
	{
		/// <summary>
		/// True when bounds lies within view from left to right, whatever the heights.
		/// </summary>
		public static bool ContainsHorizontally(Rectangle bounds, Rectangle view)
		{
			return bounds.Left >= view.Left && bounds.Right <= view.Right;
		}
	}
}
