/*
 * Hosts an IVisual in a double-buffered, user-painted control: each paint turns on antialiasing
 * and bicubic interpolation and gives the visual the display rectangle shrunk by one pixel on
 * every side, and each resize invalidates so the visual is redrawn at the new size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Visual;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms
{
	public class VisualDemoControl : Control
	{
		public IVisual Visual;

		public VisualDemoControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// A null Visual leaves only the base painting.
			if (Visual != null)
			{
				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				Rectangle bounds = DisplayRectangle;
				bounds.Inflate(-1, -1);
				Visual.Paint(e.Graphics, bounds);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			Invalidate();
		}
	}
}
