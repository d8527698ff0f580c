using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.WeClip.PresentationCore;
using System.Windows.Forms;


namespace GalroNix.Windows.Forms.SplitContainers
{
	/// <summary>
	/// 由曲线绘制的区域进行区域计算。<see cref="Region"/>
	/// </summary>
	public static class RegionHelper
	{
		#region CreateRegion 
		
		/// <summary>
		/// Creates the region.用曲线路径生成区域。
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="bounds">The bounds.</param>
		/// <param name="radius">The radius.</param>
		/// <param name="roundStyle">The round style.</param>
		public static void CreateRegion(Control control, Rectangle bounds, int radius, RoundStyle roundStyle)
		{
			// The path is built with the last argument set to true. The region is taken from the
			// path before Widen, because Widen changes the path in place.
			using (GraphicsPath path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, true))
			{
				Region region = new Region(path);                
				// Widening by the 1-pixel white pen and joining the result adds the outline's edge
				// pixels, so the curved border is not clipped off.
				path.Widen(Pens.White);
				region.Union(path);
                // The old region is disposed before replacing it. From here on the control owns
                // the new region.
                if (control.Region != null)
                {
                    control.Region.Dispose();
                }
				control.Region = region;
			}
		}
		/// <summary>
		/// Creates the region.用曲线路径生成区域。
		/// </summary>
		/// <param name="bounds">The bounds.</param>
		/// <param name="control">The control.</param>
		public static void CreateRegion(Control control, Rectangle bounds)
		{
			// The default is an 8-pixel radius with every corner rounded.
			CreateRegion(control, bounds, 8, RoundStyle.All);
		}
		#endregion
	}
}
