using System.Drawing;

namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// A piece of path that text can be laid along.
    /// </summary>
    public interface IPathPrimitive
    {
        /// <summary>
        /// True when the path runs right to left.
        /// </summary>
        bool IsDownward { get; }

        void Reverse();
    }

    /// <summary>
    /// The points of a curve by parameter t in 0..1, with its tangent (Tx, Ty) and its length.
    /// </summary>
    public interface IPointCalculator
    {
        PointF GetPoint(float t);
        float GetTx(float t);
        float GetTy(float t);
        float CalculateArcLength();
    }

    /// <summary>
    /// Turns a horizontal text position, or a length along the curve, into the curve parameter t.
    /// </summary>
    public interface IArcLengthCalculator
    {
        float GetT(float textX);
        float GetTByArcLength(float length);
    }

    /// <summary>
    /// Lays text along one kind of primitive.
    /// </summary>
    public interface IPrimitivePathWarper
    {
        void Init(IPathPrimitive primitive, PathTextAlignment alignment, bool autoSwap);
        IPointCalculator GetPointCalculator();
        IArcLengthCalculator GetArcLengthCalculator(RectangleF textBounds);
    }
}
