/*
 * Small geometry helpers for path text: the angle of a segment in degrees, removal of consecutive
 * duplicate points, and conversion of a line into whole-pixel points with a Bresenham-style step.
 */
using System;
using System.Drawing;
using System.Linq;

namespace GalroNix.Drawing.PathText
{
    public static class GeometryUtils
    {
        /// <summary>
        /// Takes the asin of the vertical difference over the length, giving -90 to 90 for segments
        /// that do not run leftward. Leftward segments flip the Y difference and subtract 180, so
        /// (0,0) to (-1,0) gives -180. Coincident points give 0.
        /// </summary>
        public static double GetAngle(PointF point1,PointF point2)
        {
            double length = Math.Sqrt(Math.Pow(point2.X - point1.X, 2) +
                Math.Pow(point2.Y - point1.Y, 2));
            if (length == 0)
                return 0;

            if (point1.X > point2.X)
            {
                return Math.Asin((point1.Y - point2.Y) / length) * 180 / Math.PI - 180;
            }
            else
            {
                return Math.Asin((point2.Y - point1.Y) / length) * 180 / Math.PI;
            }
        }

        /// <summary>
        /// Remove the duplicated point at the start and end
        /// </summary>
        public static PointF[] CleanPoints(PointF[] points, int length=-1)
        {
            // Compacts the first length entries in place, keeping a point only when it differs
            // from the one before it. Every run of repeats is removed, not only those at the ends,
            // and the input array is modified: [A,A,B,B,A] becomes [A,B,A].
            if (length == 0)
            {
                return new PointF[0];
            }

            if(length==-1)
                length = points.Length;

            // A single point or an empty array is returned as it is, whatever length was passed.
            if (points.Length <= 1)
                return points;

            int j = 1;
            for (int i = 1; i < length; i++)
            {
                if (points[i] != points[i - 1]) 
                {
                    points[j] = points[i];  
                    j++;    
                }
            }

            // The same array comes back only when nothing was dropped and length covered the whole
            // array; otherwise the first j points are copied into a new array.
            if (j == points.Length)
                return points;

            PointF[] rtn = new PointF[j]; 
            Array.Copy(points, rtn, j);
            return rtn;
        }

        /// <summary>
        /// get line points.
        /// </summary>
        /// <param name="p1">pointer fo start point</param>
        /// <param name="p2">pointer for end point</param>
        /// <param name="length">length of the Points returned.</param>
        public static PointF[] GetLinePoints(PointF p1, PointF p2, out int length, int stepWidth = 1)
        {
            int j = 0;
            float cntInc = stepWidth, width;

            // The array holds the ceiling of the larger axis span plus one. From (0.2,0) to
            // (3.7,1) the span is ceil(3.5)=4, giving 5 slots, while the returned length counts
            // only the slots filled.
            width = Math.Max(Math.Abs(p1.X - p2.X), Math.Abs(p1.Y - p2.Y));
            width = (float)Math.Ceiling(width);

            PointF[] result = new PointF[(int)width + 1];

            long x, y, deltaX, deltaY, t;
            int w, h;

            // Endpoints are truncated to whole pixels before stepping, so every returned point has
            // integral coordinates.
            p1.X = (int)p1.X;
            p1.Y = (int)p1.Y;
            p2.X = (int)p2.X;
            p2.Y = (int)p2.Y;
            // deltaX and deltaY become absolute spans, and x and y hold the step direction, +1 or
            // -1, on each axis.
            deltaX = (int)(p2.X - p1.X);
            deltaY = (int)(p2.Y - p1.Y);
            t = 0;
            if (deltaX < 0)
            {
                deltaX = -deltaX;
                x = -1;
            }
            else
            {
                x = 1;
            }
            if (deltaY < 0)
            {
                deltaY = -deltaY;
                y = -1;
            }
            else
            {
                y = 1;
            }

            // Steps one pixel along the major axis each pass. t grows by twice the minor span, and
            // once it exceeds the major span the minor coordinate advances and t drops by twice
            // the major span. For (0,0) to (3,1) the points are (0,0), (1,1), (2,1) and (3,1).
            if (deltaX > deltaY)
            {
                w = (int)(deltaX + deltaX);
                h = (int)(deltaY + deltaY);
                for (; ; p1.X += x)
                {
                    if (cntInc == stepWidth)
                    {
                        result[j] = p1;
                        ++j;
                    }
                    else
                    {
                        cntInc += stepWidth;
                    }
                    if (x > 0)
                    {
                        if ((int)p1.X >= (int)p2.X) break;
                    }
                    else if ((int)p1.X <= (int)p2.X) break;
                    t += h;
                    if (t > deltaX)
                    {
                        p1.Y = p1.Y + y;
                        t -= w;
                    }
                }
            }
            else
            {
                w = (int)(deltaY + deltaY);
                h = (int)(deltaX + deltaX);
                for (; ; p1.Y += y)
                {
                    if (cntInc == stepWidth)
                    {
                        result[j].X = p1.X;
                        result[j].Y = p1.Y;
                        ++j;
                    }
                    else
                    {
                        cntInc += stepWidth;
                    }
                    if (y > 0)
                    {
                        if ((int)p1.Y >= (int)p2.Y) break;
                    }
                    else if ((int)p1.Y <= (int)p2.Y) break;
                    t += h;
                    if (t > deltaY)
                    {
                        p1.X = p1.X + x;
                        t -= w;
                    }
                }
            }
            // Reports how many entries of result are filled; the slots after that are left at
            // default values.
            length = j;

            return result;
        }
    }
}
