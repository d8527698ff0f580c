/*
 * Static helpers that mirror rectangles horizontally for right-to-left layout and convert
 * rectangles between the coordinate spaces of two controls; Mirror applies the same flip to
 * RibbonElement bounds through SetBounds.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms.Ribbons {

public static class LayoutUtils {

        public static Rectangle RightToLeft(Control control, Rectangle bounds) {
			if(control.RightToLeft == System.Windows.Forms.RightToLeft.Yes) {
				Rectangle controlBounds = control.ClientRectangle;
				// Flips X inside the client area: client width 200, X 10 and width 30 give 200 -
				// 10 - 30 = 160.
				bounds.X = controlBounds.Right - (bounds.Left - controlBounds.Left) - bounds.Width;
			}
			return bounds;
		}

	/// <summary>
	/// 从一个控件的容器中把相对坐标转换到另一个控件的容器的相对坐标。
	/// </summary>
	public static Rectangle TranslateCoordinate(Control source, Control target, Rectangle bounds) {
		if((object)source == (object)target) {
			return bounds;
		}
		bounds = source.RectangleToScreen(bounds);
		return target.RectangleToClient(bounds);
	}

	/// <summary>
	/// 为指定的RibbonElement集合进行布局计算。
	/// </summary>
	public static void Mirror(IEnumerable elements, Rectangle containerBounds) {
		// Each item is cast to RibbonElement, so an item of any other type throws
		// InvalidCastException.
		foreach(RibbonElement element in elements) {
			Mirror(element, containerBounds);
		}
	}

	/// <summary>
	/// 为指定的RibbonElement进行布局计算。
	/// </summary>
	public static void Mirror(RibbonElement element, Rectangle containerBounds) {
		element.SetBounds(FlipX(element.Bounds, containerBounds));
	}

	public static Rectangle FlipX(Rectangle elementBounds, Rectangle containerBounds) {
		// The distance from the container's left edge becomes the distance from its right edge:
		// container X 20 and width 200, element X 30 and width 40 give 220 - 10 - 40 = 170.
		int X = containerBounds.Right - (elementBounds.X - containerBounds.X) - elementBounds.Width;
		elementBounds.X = X;
		return elementBounds;
	}

}
}
