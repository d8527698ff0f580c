/*
 * Tree painter that forwards each call to a replaceable fallback painter. For the four
 * bool-returning paint methods, it asks the fallback first and calls the shared BasicTreePainter
 * only when the fallback is null or returns false. The properties take the fallback's value
 * outright whenever one is set and use the default only when fallback is null. RenderHotTrackRow
 * has no default, so it draws nothing without a fallback. Current is a shared instance whose
 * fallback is InnerTreeViewAdvRenderer.Current.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Tree;
using Painting;

namespace App.Rendering.Chaining
{
	public class DelegatingPainter : ITreePainter
	{
		/// <summary>
		/// Public and reassignable at any time; null makes every call use DefaultPainter.
		/// </summary>
		public ITreePainter fallback;

		public bool PaintHorizontalLine(Graphics gfx, int x, int y, int width, int height)
		{
			if (this.fallback != null && this.fallback.PaintHorizontalLine(gfx, x, y, width, height))
			{
				return true;
			}
			return DefaultPainter.PaintHorizontalLine(gfx, x, y, width, height);
		}

		public bool PaintSelection(Graphics gfx, Rectangle bounds, bool focused)
		{
			if (this.fallback != null && this.fallback.PaintSelection(gfx, bounds, focused))
			{
				return true;
			}
			return DefaultPainter.PaintSelection(gfx, bounds, focused);
		}

		public bool PaintColumnHeader(Graphics gfx, Rectangle bounds, bool mouseOver, bool pressed)
		{
			if (this.fallback != null && this.fallback.PaintColumnHeader(gfx, bounds, mouseOver, pressed))
			{
				return true;
			}
			return DefaultPainter.PaintColumnHeader(gfx, bounds, mouseOver, pressed);
		}

		public bool PaintColumnHeaders(Graphics gfx, Rectangle bounds)
		{
			if (this.fallback != null && this.fallback.PaintColumnHeaders(gfx, bounds))
			{
				return true;
			}
			return DefaultPainter.PaintColumnHeaders(gfx, bounds);
		}

		public int ColumnHeaderHeight
		{
			get
			{
				if (this.fallback != null)
				{
					return this.fallback.ColumnHeaderHeight;
				}
				return DefaultPainter.ColumnHeaderHeight;
			}
		}

		public BorderStyle BorderStyle
		{
			get
			{
				if (this.fallback != null)
				{
					return this.fallback.BorderStyle;
				}
				return DefaultPainter.BorderStyle;
			}
		}

		public void RenderHotTrackRow(Graphics gfx, Rectangle bounds)
		{
			if (this.fallback != null)
			{
				this.fallback.RenderHotTrackRow(gfx, bounds);
			}
		}

		public Color ColumnHeaderForeColor
		{
			get
			{
				if (this.fallback != null)
				{
					return this.fallback.ColumnHeaderForeColor;
				}
				return DefaultPainter.ColumnHeaderForeColor;
			}
		}

		public DelegatingPainter()
		{
		}

		public static ITreePainter DefaultPainter = new BasicTreePainter();

		/// <summary>
		/// The fallback reference is read once, when the type is initialized; a later change to
		/// InnerTreeViewAdvRenderer.Current is not seen unless fallback is set again.
		/// </summary>
		public static DelegatingPainter Current = new DelegatingPainter
		{
			fallback = InnerTreeViewAdvRenderer.Current
		};
	}
}
