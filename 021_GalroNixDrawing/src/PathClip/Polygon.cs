using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing.PathClip
{
    /// <summary>
    /// The contours of a path as polygons: the path is flattened (curves become line segments) and
    /// each figure gives one contour.
    /// </summary>
    public class Polygon
    {
        public PointD[][] Contour;

        public Polygon(GraphicsPath path)
        {
            var contours = new List<PointD[]>();
            using (GraphicsPath flat = (GraphicsPath)path.Clone())
            {
                flat.Flatten();
                if (flat.PointCount > 0)
                {
                    PointF[] points = flat.PathPoints;
                    byte[] types = flat.PathTypes;
                    int start = 0;
                    for (int i = 1; i <= points.Length; i++)
                    {
                        if (i == points.Length || (types[i] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start)
                        {
                            var figure = new PointF[i - start];
                            System.Array.Copy(points, start, figure, 0, figure.Length);
                            contours.Add(PointD.ConvertFrom(figure).ToArray());
                            start = i;
                        }
                    }
                }
            }
            Contour = contours.ToArray();
        }
    }
}
