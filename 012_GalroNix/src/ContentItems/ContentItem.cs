/*
 * Abstract base for page content that keeps a position (left, top) and a size (height, width) as
 * doubles behind get/set methods. Subclasses produce the item's XML through ToXElement, and page
 * builders set and read these coordinates to lay items out.
 */
using System.Xml.Linq;

namespace ContentItems
{
	/// <summary>
	/// OneNote页面中的内容对象，基于坐标访问位置与大小
	/// </summary>
	public abstract class ContentItem
	{
		double left;
		double top;
		double height;
		double width;

		/// <summary>
		/// Every new item starts at left 1, top 0, 100 by 100. Callers change these through the
		/// setters after construction.
		/// </summary>
		public ContentItem()
		{
			SetLeft(1);
			SetTop(0);
			SetHeight(100);
			SetWidth(100);
		}
		#region 基本函数
		public abstract XElement ToXElement();
		#endregion
		#region 属性区

		public double GetLeft()
		{
			return left;
		}

		public void SetLeft(double value)
		{
			left = value;
		}

		public double GetTop()
		{
			return top;
		}

		public void SetTop(double value)
		{
			top = value;
		}

		public double GetHeight()
		{
			return height;
		}

		public void SetHeight(double value)
		{
			height = value;
		}

		public double GetWidth()
		{
			return width;
		}

		public void SetWidth(double value)
		{
			width = value;
		}
		#endregion
	}
}
