/*
 * A double-precision point, with conversions between GDI+ float point arrays and lists of these
 * points in both directions.
 */
using System.Drawing;
using System.Collections.Generic;

namespace GalroNix.Drawing.PathClip
{
    public struct PointD
    {
        public double X;
        public double Y;
        public PointD(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// Widens each float to double and keeps the original order; the list capacity is preset to
        /// the array length.
        /// </summary>
        public static List<PointD> ConvertFrom(PointF[] pts)
        {
            List<PointD> points = new List<PointD>(pts.Length);

            foreach (var pt in pts)
            {
                points.Add(new PointD(pt.X,pt.Y));
            }
            return points;
        }

        /// <summary>
        /// Narrows back to float by casting, so doubles beyond float precision are rounded.
        /// </summary>
        internal static PointF[] To(List<PointD> pts)
        {
            PointF[] points = new PointF[pts.Count];
            for (int i = 0; i < pts.Count; i++)
            {
                var pt = pts[i];
                points[i] = new PointF((float)pt.X, (float)pt.Y);
            }
            return points;
        }
    }
}
