using System.Collections.Generic;
using System.Linq;

namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// Primitives joined end to end into one path.
    /// </summary>
    public class CompositePrimitive : IPathPrimitive
    {
        public List<IPathPrimitive> Primitives = new List<IPathPrimitive>();

        public CompositePrimitive()
        {
        }

        public CompositePrimitive(List<IPathPrimitive> primitives)
        {
            Primitives = primitives;
        }

        /// <summary>
        /// The whole path runs right to left: its start is right of its end.
        /// </summary>
        public bool IsDownward
        {
            get
            {
                if (Primitives.Count == 0)
                    return false;
                return StartX(Primitives[0]) > EndX(Primitives[Primitives.Count - 1]);
            }
        }

        /// <summary>
        /// Reverses the order of the primitives and each primitive itself.
        /// </summary>
        public void Reverse()
        {
            Primitives.Reverse();
            foreach (IPathPrimitive primitive in Primitives)
                primitive.Reverse();
        }

        private static float StartX(IPathPrimitive primitive)
        {
            var bezier = primitive as BezierPrimitive;
            if (bezier != null)
                return bezier.pts[0].X;
            var line = primitive as LineSegmentPrimitive;
            if (line != null)
                return line.StartPoint.X;
            return StartX(((CompositePrimitive)primitive).Primitives.First());
        }

        private static float EndX(IPathPrimitive primitive)
        {
            var bezier = primitive as BezierPrimitive;
            if (bezier != null)
                return bezier.pts[bezier.pts.Length - 1].X;
            var line = primitive as LineSegmentPrimitive;
            if (line != null)
                return line.EndPoint.X;
            return EndX(((CompositePrimitive)primitive).Primitives.Last());
        }
    }
}
