namespace GalroNix.Drawing.LayoutManagement {
	using System;
	using System.Collections.Generic;
	using System.Drawing;

	/// <summary>
	/// Places its items left to right at their preferred sizes, starting a new row when the next
	/// item would pass the right edge.
	/// </summary>
	public class FlowLayout : ILayoutManager {
		private readonly List<ILayoutable> items = new List<ILayoutable>();
		private Size size;
		private Point location;

		public int Gap = 4;

		public IEnumerable<ILayoutable> LayoutItems {
			get { return items; }
		}

		public void AddLayoutable(ILayoutable l, object constraints) {
			if (!items.Contains(l))
				items.Add(l);
		}

		public void RemoveLayoutable(ILayoutable l) {
			items.Remove(l);
		}

		public void RemoveAll() {
			items.Clear();
		}

		public Size GetMinimumSize() {
			Size result = Size.Empty;
			foreach (ILayoutable item in items) {
				Size s = item.GetMinimumSize();
				result.Width = Math.Max(result.Width, s.Width);
				result.Height = Math.Max(result.Height, s.Height);
			}
			return result;
		}

		public Size GetMaximumSize() {
			return new Size(int.MaxValue, int.MaxValue);
		}

		/// <summary>
		/// All items in one row.
		/// </summary>
		public Size GetPreferredSize() {
			Size result = Size.Empty;
			foreach (ILayoutable item in items) {
				Size s = item.GetPreferredSize();
				result.Width += s.Width + (result.Width > 0 ? Gap : 0);
				result.Height = Math.Max(result.Height, s.Height);
			}
			return result;
		}

		public void Layout() {
			int x = location.X, y = location.Y, rowHeight = 0;
			foreach (ILayoutable item in items) {
				Size s = item.GetPreferredSize();
				if (x > location.X && x + s.Width > location.X + size.Width) {
					x = location.X;
					y += rowHeight + Gap;
					rowHeight = 0;
				}
				item.SetSize(s);
				item.SetLocation(new Point(x, y));
				item.Layout();
				x += s.Width + Gap;
				rowHeight = Math.Max(rowHeight, s.Height);
			}
		}

		public void SetSize(Size s) {
			size = s;
			Layout();
		}

		public void SetLocation(Point p) {
			location = p;
		}
	}
}
