/*
 * Mirrors ILayoutable's calls but takes the target item as an argument, so plain objects can be
 * laid out without implementing ILayoutable.
 */
namespace GalroNix.Drawing.LayoutManagement {
	using System.Drawing;

	public interface ILayoutableExtender {
		#region 外部接口定义
		Size GetMinimumSize(object item);
		Size GetMaximumSize(object item);
		Size GetPreferredSize(object item);
		void Layout(object item);
		void SetSize(object item, Size s);
		void SetLocation(object item, Point p);
		#endregion
	}
}
