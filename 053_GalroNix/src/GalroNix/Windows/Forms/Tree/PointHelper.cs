using System;
using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	public static class PointHelper
	{
		public static double Distance(Point a, Point b)
		{
			int dx = a.X - b.X;
			int dy = a.Y - b.Y;
			return Math.Sqrt((double)dx * dx + (double)dy * dy);
		}
	}
}
