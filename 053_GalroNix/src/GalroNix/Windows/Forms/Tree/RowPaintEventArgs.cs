using System;
using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Raised before a row is drawn, with the row's bounds in content coordinates.
	/// </summary>
	public class RowPaintEventArgs : EventArgs
	{
		public int RowIndex { get; set; }

		public Rectangle Bounds { get; set; }

		public Graphics Graphics { get; set; }
	}
}
