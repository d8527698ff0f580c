/*
 * Extension helpers for WinForms controls: screen-space bounds, a mouse hit test built on them, an
 * AllowDrop setter that swallows InvalidOperationException, and lazy depth-first walks of the
 * child tree, where Descendants reuses SelfAndDescendants for each direct child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
	public static class ControlExtensions
	{
		/// <summary>
		/// 获取该控件的屏幕范围，屏幕坐标
		/// </summary>
		public static Rectangle BoundsInScreen(this Control control)
		{
			// Maps a rectangle at the client origin, sized to Width and Height, into screen
			// coordinates; a 100x20 control whose client origin sits at screen (300,200) gives
			// {300,200,100,20}.
			return control.RectangleToScreen(new Rectangle(0, 0, control.Width, control.Height));
		}

		/// <summary>
		/// 当前鼠标位置是否处于该控件的范围之内
		/// </summary>
		/// <param name="control">控件</param>
		public static bool ContainsMouse(this Control control)
		{
			return control.BoundsInScreen().Contains(Control.MousePosition);
		}

		/// <summary>
		/// 安全地设置控件的AllowDrop属性，发生异常时直接屏蔽该错误。
		/// 主要是当窗体拖放操作不被允许时，如果再设置某个控件为拖放能引发异常
		/// </summary>
		public static void SetAllowDrop(this Control control)
		{
			try
			{
				control.AllowDrop = true;
			}
			catch (InvalidOperationException)
			{ }
		}

		/// <summary>
		/// 获取该控件及所有子控件
		/// </summary>
		public static IEnumerable<Control> SelfAndDescendants(this Control control)
		{
			// The order is pre-order: the control first, then each child's whole subtree in
			// Controls order, read lazily as the caller iterates.
			yield return control;
			foreach (Control child in control.Controls)
				foreach (Control descendant in SelfAndDescendants(child))
					yield return descendant;
		}

		/// <summary>
		/// 获取该控件的所有子控件
		/// </summary>
		public static IEnumerable<Control> Descendants(this Control control)
		{
			foreach (Control child in control.Controls)
				foreach (Control descendant in SelfAndDescendants(child))
					yield return descendant;
		}
	}
}
