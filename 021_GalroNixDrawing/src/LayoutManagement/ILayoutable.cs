/*
 * Declares an element's minimum, maximum and preferred sizes, plus setting size and location and
 * running layout.
 */
namespace GalroNix.Drawing.LayoutManagement {
    using System.Drawing;

	public interface ILayoutable {
		#region 外部接口定义
		Size GetMinimumSize();
		Size GetMaximumSize();
		Size GetPreferredSize();
		void Layout();
		void SetSize(Size s);
		void SetLocation(Point p);
        #endregion
    }
}
