/*
 * Picks the warper that matches a primitive's kind and turns a GraphicsPath into primitives the
 * warpers use. Each line or cubic becomes a BezierPrimitive, and several of them are wrapped in a
 * CompositePrimitive.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing.PathText
{
    public static class PathWarpManager
    {
        public static IPrimitivePathWarper CreateWarper(IPathPrimitive path)
        {
            if (path is CompositePrimitive)
            {
                return new CompositePathWarper(); 
            }
            else if (path is BezierPrimitive)
            {
                return new BezierPathWarper();
            }
            // Any other primitive kind gets null.
            return null;
        }

        /// <summary>
        /// 从路径数据创建基本路径。
        /// </summary>
        /// <param name="path">路径数据。</param>
        /// <returns></returns>
        public static IPathPrimitive CreatePrimitve(GraphicsPath path)
        {
            PathData data = path.PathData;
            PointF startPt = PointF.Empty;
            PointF[] pts = data.Points;
            byte[] types = data.Types;
            List<IPathPrimitive> primitives = new List<IPathPrimitive>();
            for (int i = 0; i < pts.Length; i++)
            {
                byte type = types[i];
                // Masking keeps only the point kind, so close flags are dropped and the closing
                // edge of a closed figure back to its start is not added.
                int tp = type & (int)PathPointType.PathTypeMask;
                switch (tp)
                {
                    case (int)PathPointType.Start:
                        startPt = pts[i];
                        break;
                    case (int)PathPointType.Bezier:
                        BezierPrimitive bz = new BezierPrimitive();
                        // A GDI+ Bezier point is followed by two more, giving control, control and
                        // end points. The loop skips those two, and startPt becomes the end point
                        // below.
                        bz.pts = new PointF[] { startPt, pts[i], pts[i + 1], pts[i + 2] };
                        primitives.Add(bz);
                        i =  i + 2;
                        break;
                    case (int)PathPointType.Line:
                        BezierPrimitive bz1 = new BezierPrimitive(startPt, pts[i]);
                        primitives.Add(bz1);
                        break;
                }
                startPt = pts[i];
            }
            // A single segment is returned on its own. Zero segments still give an empty
            // CompositePrimitive.
            if (primitives.Count == 1)
            {
                return primitives[0];
            }
            else
            {
                return new CompositePrimitive(primitives);
            }
        }
    }
}
