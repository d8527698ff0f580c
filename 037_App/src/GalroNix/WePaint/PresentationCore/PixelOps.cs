using System.Drawing;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// An operation on each pixel of a rectangle of one surface.
    /// </summary>
    public abstract class UnaryPixelOp
    {
        public abstract ColorBgra Apply(ColorBgra color);

        public unsafe void Apply(Surface surface, Rectangle roi)
        {
            roi.Intersect(surface.Bounds);
            for (int y = roi.Top; y < roi.Bottom; ++y)
            {
                ColorBgra* pixel = surface.GetPointAddress(roi.Left, y);
                for (int x = roi.Left; x < roi.Right; ++x, ++pixel)
                {
                    *pixel = Apply(*pixel);
                }
            }
            surface.Unlock();
        }
    }

    /// <summary>
    /// An operation that combines each pixel of one surface with the pixel at the same offset in
    /// another, writing the result to the first.
    /// </summary>
    public abstract class BinaryPixelOp
    {
        public abstract ColorBgra Apply(ColorBgra lhs, ColorBgra rhs);

        public unsafe void Apply(Surface dst, Point dstOffset, Surface src, Point srcOffset, Size roiSize)
        {
            Rectangle dstRect = Rectangle.Intersect(new Rectangle(dstOffset, roiSize), dst.Bounds);
            for (int y = dstRect.Top; y < dstRect.Bottom; ++y)
            {
                for (int x = dstRect.Left; x < dstRect.Right; ++x)
                {
                    Point from = new Point(srcOffset.X + x - dstOffset.X, srcOffset.Y + y - dstOffset.Y);
                    if (src.Bounds.Contains(from))
                    {
                        dst[x, y] = Apply(dst[x, y], src[from.X, from.Y]);
                    }
                }
            }
            dst.Unlock();
            src.Unlock();
        }
    }
}

namespace GalroNix.WePaint.PresentationCore.UnaryPixelOps
{
    /// <summary>
    /// Inverts all four channels, alpha included.
    /// </summary>
    public class InvertWithAlpha : UnaryPixelOp
    {
        public override ColorBgra Apply(ColorBgra color)
        {
            return ColorBgra.FromBgra((byte)(255 - color.B), (byte)(255 - color.G), (byte)(255 - color.R), (byte)(255 - color.A));
        }
    }
}

namespace GalroNix.WePaint.PresentationCore.BinaryPixelOps
{
    /// <summary>
    /// Takes blue, green and red from the second surface and keeps the first surface's alpha.
    /// </summary>
    public class SetColorChannels : BinaryPixelOp
    {
        public override ColorBgra Apply(ColorBgra lhs, ColorBgra rhs)
        {
            return ColorBgra.FromBgra(rhs.B, rhs.G, rhs.R, lhs.A);
        }
    }
}
