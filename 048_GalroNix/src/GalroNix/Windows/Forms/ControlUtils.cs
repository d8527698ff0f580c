/*
 * Static helpers for WinForms controls: screen hit-testing, coordinate conversion through screen
 * space, validity checks, parent-chain walks, focus movement, and hide helpers that pump messages
 * with Application.DoEvents and then sleep, blocking the calling thread throughout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
	public static class ControlUtils
	{
		public static bool ContainsScreenPosition(Control control)
		{
			return ContainsScreenPosition(control, Control.MousePosition);
		}
		public static bool ContainsScreenPosition(Control control, System.Drawing.Point pointInScreen)
		{
			// Converts the screen point to client coordinates and tests it against a rectangle at
			// PointUtils.Zero with the control's Size; Rectangle.Contains excludes the right and
			// bottom edges.
			return new System.Drawing.Rectangle(PointUtils.Zero, control.Size).Contains(control.PointToClient(pointInScreen));
		}
		public static void Activate(Control control)
		{
			var mf = control.FindForm();
			if(mf != null)
				mf.Activate();
		}
		/// <summary>
		/// Shows the form modal; an owner that is the form itself is dropped, since a form cannot
		/// own itself.
		/// </summary>
		public static DialogResult ShowDialogEx(this Form form, IWin32Window owner = null)
		{
			if (owner == null || owner == form)
				return form.ShowDialog();
			return form.ShowDialog(owner);
		}

		public static bool IsValid(this Control control)
		{
			// Disposing covers a control whose Dispose is still running, which IsDisposed does not
			// yet report.
			if(control == null || control.Disposing || control.IsDisposed)
				return false;

			return true;
		}
		public static bool IsVisible(Control control)
		{
			if(!IsValid(control))
				return false;
			return control.Visible;
		}
		public static System.Drawing.Rectangle TranslateCoordiate(Control src, Control target, System.Drawing.Rectangle bounds)
		{
			// Going through screen coordinates lets src and target sit anywhere in the window
			// tree; the two conversions must stay in this order.
			bounds = src.RectangleToScreen(bounds);
			bounds = target.RectangleToClient(bounds);
			return bounds;
		}
		public static System.Drawing.Point TranslateCoordiate(Control src, Control target, System.Drawing.Point pt)
		{
			pt = src.PointToScreen(pt);
			pt = target.PointToClient(pt);
			return pt;
		}
		public static bool IsAncestorOrSelf(Control ancestor, Control control)
		{
			if(control == null)
				return false;
			if(ancestor == control)
				return true;
			// Walks the Parent chain upward until it meets ancestor or runs out; e.g. a button
			// inside a panel on a form gives true for the form.
			return IsAncestorOrSelf(ancestor, control.Parent);
		}

		public static void WaitHidden(Control control)
		{
			while(control.Visible)
				Application.DoEvents();

			//0.3s窗体主体重绘完成。
			System.Threading.Thread.Sleep(300);
		}
		public static void HideSync(Control control)
		{
			if(control is Form)
				((Form)control).WindowState = FormWindowState.Minimized;
			control.Hide();
			WaitHidden(control);
		}

		//同步窗体隐藏。
		public static void HideFormSync(Form form)
		{
			form.WindowState = FormWindowState.Minimized;
			while(form.WindowState != FormWindowState.Minimized)
				Application.DoEvents();

			//0.3s窗体主体重绘完成。
			System.Threading.Thread.Sleep(300);
		}

		public static void SelectNextControl(Control control)
		{
			if(control == null)
				return;
			// If nothing further can be selected within this control, retries from its parent,
			// climbing until one succeeds or the chain ends.
			if(control.SelectNextControl(control, /*forward*/true, /*tabstopOnly*/true, /*nested*/true, /*wrap*/true) == false)
				SelectNextControl(control.Parent);
		}
	}
}
