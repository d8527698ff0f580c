/*
 * Holds one integer for each corner of a rectangle.
 */
namespace GalroNix.Windows.Forms
{
    public struct VectorRect
    {
        /// <summary>
        /// Sets all four corners to the same value.
        /// </summary>
        public VectorRect(int all)
        {
            TopLeft = all;
            TopRight = all;
            BottomLeft = all;
            BottomRight = all;
        }
        public int TopLeft;
        public int TopRight;
        public int BottomLeft;
        public int BottomRight;
    }
}
