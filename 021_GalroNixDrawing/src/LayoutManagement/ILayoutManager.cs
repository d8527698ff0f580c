/*
 * Declares a layoutable that holds child layoutables, each added with an untyped constraints
 * object, and can remove one or all.
 */
namespace GalroNix.Drawing.LayoutManagement {
	using System.Collections.Generic;

	public interface ILayoutManager : ILayoutable {
		#region 属性定义
		IEnumerable<ILayoutable> LayoutItems {
			get;
		}
		#endregion

		#region 外部接口定义
		void AddLayoutable(ILayoutable l, object constraints);
		void RemoveLayoutable(ILayoutable l);
		void RemoveAll();
		#endregion
	}
}
