/*
 * Scroll bar skin that fills its thumb, arrow, background, track and arrow border color arrays
 * from a new Metro color table plus fixed colors, then builds its visuals. RibbonLayoutManager
 * applies the shared Default instance while a Metro style is active.
 */
using System.Drawing;
using GalroNix.Drawing.Colors;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms.Ribbons {
	/// <summary>
	/// 自定义ScrollBar的颜色：
	/// ScrollBarEx支持以下几个颜色版面：
	///		thumbColorsNormal:普通状态下滚动条按钮背景。
	///		thumbColorsHot:悬停状态下滚动条按钮背景。
	///		thumbColorsPressed:按下状态下滚动条背景。
	///		arrowColors:上下左右按钮的背景颜色，由于这些按钮也有三态的变化，所以采用二维数组描述。
	///		arrowBorderColors:上下左右按钮的边框颜色，同样包含三态变化。
	///		backgroundColors:整个滚动条的颜色，这里只需要设置其中两种颜色，建议底部颜色更重一些，比如以白色和灰白色搭配，ScrollBarEx
	///		会在此区域产生一定的渐变。
	///		trackColors:滚动条上周围部分的颜色，设置原则同上。建议这两个相同或接近，因为这块区域范围不是很大。
	///		注意：对于滚动条，设置颜色时，顺序如下：右，左，右顶角，左顶角，右底角（双长滚动条才用到），左底角，
	///		上顶角（竖直双长滚动条才用到），下底角（同上），上，下。
	///		今后改版均将以所定义的这个顺序为准。
	/// </summary>
	public class RibbonScrollBarSkin: ScrollBarSkin {

		/// <summary>
		/// 初始化ScrollBarEx的色彩搭配。
		/// </summary>
		public RibbonScrollBarSkin() {
			// Colors are computed here; UpdateStyle must run again to refresh them.
			UpdateStyle();
		}

		public void UpdateColors() {
			// Colors come from a new RibbonMetroColorTable rather than from
			// RibbonLayoutManager.ColorTable.
			RibbonMetroColorTable table = new RibbonMetroColorTable();
			Color thumbNormalColor = table.TabNormal.ContentNorth;
			Color thumbHotColor = table.TabActive.Border;
			thumbHotColor = Color.FromArgb(255,204,204,204);
			Color thumbPressedColor = thumbNormalColor;
			Color arrowHotColor = RibbonMetroColorTable.Blue;
			Color arrowPressedColor = Color.FromArgb(39,125,224);
			// In the normal and hot thumb arrays only index 0 gets its own color; indexes 1 to 7
			// use the tab content-north color.
			thumbColorsNormal[0] = thumbHotColor;
			thumbColorsNormal[1] = thumbPressedColor;
			thumbColorsNormal[2] = thumbPressedColor;
			thumbColorsNormal[3] = thumbPressedColor;
			thumbColorsNormal[4] = thumbPressedColor;
			thumbColorsNormal[5] = thumbPressedColor;
			thumbColorsNormal[6] = thumbPressedColor;
			thumbColorsNormal[7] = thumbPressedColor;
			//
			thumbColorsHot[0] = arrowHotColor;
			thumbColorsHot[1] = thumbPressedColor;
			thumbColorsHot[2] = thumbPressedColor;
			thumbColorsHot[3] = thumbPressedColor;
			thumbColorsHot[4] = thumbPressedColor;
			thumbColorsHot[5] = thumbPressedColor;
			thumbColorsHot[6] = thumbPressedColor;
			thumbColorsHot[7] = thumbPressedColor;
			//
			thumbColorsPressed[0] = arrowPressedColor;
			thumbColorsPressed[1] = arrowPressedColor;
			thumbColorsPressed[2] = arrowPressedColor;
			thumbColorsPressed[3] = arrowPressedColor;
			thumbColorsPressed[4] = arrowPressedColor;
			thumbColorsPressed[5] = arrowPressedColor;
			thumbColorsPressed[6] = arrowPressedColor;
			thumbColorsPressed[7] = arrowPressedColor;
			//
			arrowColors[0, 0] = Color.FromArgb(223, 236, 252);
			arrowColors[0, 1] = Color.FromArgb(207, 225, 248);
			arrowColors[0, 2] = Color.FromArgb(245, 249, 255);
			arrowColors[0, 3] = Color.FromArgb(237, 244, 252);
			arrowColors[0, 4] = Color.FromArgb(244, 249, 255);
			arrowColors[0, 5] = Color.FromArgb(244, 249, 255);
			arrowColors[0, 6] = Color.FromArgb(251, 253, 255);
			arrowColors[0, 7] = Color.FromArgb(251, 253, 255);
			// Hot
			Color color = thumbPressedColor;
			arrowColors[1, 0] = color;
			arrowColors[1, 1] = color;
			arrowColors[1, 2] = color;
			arrowColors[1, 3] = color;
			arrowColors[1, 4] = color;
			arrowColors[1, 5] = color;
			arrowColors[1, 6] = color;
			arrowColors[1, 7] = color;
			//
			color = arrowPressedColor;
			arrowColors[2, 0] = color;
			arrowColors[2, 1] = color;
			arrowColors[2, 2] = color;
			arrowColors[2, 3] = color;
			arrowColors[2, 4] = color;
			arrowColors[2, 5] = color;
			arrowColors[2, 6] = color;
			arrowColors[2, 7] = color;
			//
			Color combin = ColorUtility.Combine(Color.White,table.RibbonBackground,0.5);
			backgroundColors[0] = combin;
			backgroundColors[1] = combin;
			backgroundColors[2] = combin;
			backgroundColors[3] = combin;
			backgroundColors[4] = combin;
			//
			trackColors[0] = Color.FromArgb(204, 204, 204);
			trackColors[1] = Color.FromArgb(220, 220, 220);
			//
			arrowBorderColors[0] = arrowPressedColor;
			arrowBorderColors[1] = arrowPressedColor;
			arrowBorderColors[2] = arrowPressedColor;
			arrowBorderColors[3] = arrowPressedColor;
			}
		internal void UpdateStyle() {
			// The arrays are filled before InitVisuals so that it works from the new colors.
			UpdateColors();
			InitVisuals();
			}

		/// <summary>
		/// Shared instance built at type initialization; RibbonLayoutManager passes it to
		/// ScrollBarExRenderer.SetSkin.
		/// </summary>
		public static RibbonScrollBarSkin Default = new RibbonScrollBarSkin();
		}
}
