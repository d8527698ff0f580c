/*
 * Builds a GDI+ Matrix that maps a source rectangle onto the three target points returned by
 * To3Points, for integer and float rectangles.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing
{
    public static class MatrixUtils
    {
        public static Matrix NewMatrix(Rectangle source, Rectangle target)
        {
            Matrix matrix = new Matrix(source, target.To3Points());

            return matrix;
        }

        public static Matrix NewMatrix(RectangleF source,RectangleF target)
        {
            Matrix matrix = new Matrix(source, target.To3Points());

            return matrix;
        }
    }
}
