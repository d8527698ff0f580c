/*
 * Treats a chain of primitives as one curve with a single parameter t from 0 to 1. Init builds a
 * BezierPointCalculator for each segment, measures each arc length, and gives each segment a share
 * of t in proportion to its length. GetPoint, GetTx and GetTy then find the segment that owns t
 * and rescale t into that segment.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GalroNix.Drawing.PathText
{
    public class CompositePathPointCalculator :IPointCalculator
    {
        IPointCalculator CreatePointCalculator(IPathPrimitive primitive)
        {
            if (primitive is BezierPrimitive)
            {
                BezierPointCalculator bpc = new BezierPointCalculator();
                bpc.Init(primitive as BezierPrimitive);
                return bpc;
            }
            return null;
        }

        /// <summary>
        /// Init appends to Segments without clearing them, so a second call adds duplicates. Every
        /// primitive must be a BezierPrimitive, because other kinds get a null calculator and the
        /// length loop would then throw.
        /// </summary>
        public void Init( IEnumerable<IPathPrimitive> primitives)
        {
            foreach (IPathPrimitive p in primitives)
            {
                IPointCalculator iob = CreatePointCalculator(p);
                CompositeSegmentInfo info = new CompositeSegmentInfo();
                info.PointCalculator = iob;
                info.Primitive = p;
                Segments.Add(info);
            }
            float totalLength = 0f;
            foreach (var info in Segments)
            {
                float arcLength = info.PointCalculator.CalculateArcLength();
                info.Length = arcLength;
                totalLength += arcLength;
            }
            this.Length = totalLength;
            float preSpanT = 0f;
            foreach (var info in Segments)
            {
                // Example: lengths 30 and 10 give SpanT 0.75 and 0.25, and StartT 0 and 0.75. A
                // total length of 0 makes each SpanT NaN.
                info.SpanT = info.Length / totalLength;
                info.StartT = preSpanT;
                preSpanT += info.SpanT;
            }
        }

        public float Length;

        public PointF GetPoint(float t)
        {
            IPointCalculator ipc = GetPointCalculator(ref t);
            return ipc.GetPoint(t);
        }

        public IPointCalculator GetPointCalculator(ref float t)
        {
            List<CompositeSegmentInfo> infos = this.Segments;

            // Tracing t = 0.85 with spans 0.75 and 0.25: it is above 0.75, so it becomes 0.10,
            // fits the second span, and is rescaled to 0.4.
            for (int i = 0; i < infos.Count; i++)
            {
                if (t <= infos[i].SpanT)
                {
                    t = t / infos[i].SpanT;
                    return Segments[i].PointCalculator;
                }
                else
                {
                    t = t - infos[i].SpanT;
                }
            }
            // A t beyond the last span falls through to the last segment with a local t above 1.
            // An empty Segments list throws here.
            t = t / infos[infos.Count - 1].SpanT;
            return Segments[infos.Count - 1].PointCalculator;
        }

        public float GetTx(float t)
        {
            IPointCalculator ipc = GetPointCalculator(ref t);
            return ipc.GetTx(t);
        }

        public float GetTy(float t)
        {
            IPointCalculator ipc = GetPointCalculator(ref t);
            return ipc.GetTy(t);
        }

        public float CalculateArcLength()
        {
            return Length;
        }

        internal float GetPartStartT(int index)
        {
            CompositeSegmentInfo info = Segments[index];
            return info.StartT;
        }

        public List<CompositeSegmentInfo> Segments = new List<CompositeSegmentInfo>();
    }
}
