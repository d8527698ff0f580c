using System.Drawing;

namespace GalroNix.Drawing
{
    /// <summary>
    /// A side of a rectangle.
    /// </summary>
    public enum Direction
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public static class DirectionUtils
    {
        /// <summary>
        /// The alignment at the middle of that side.
        /// </summary>
        public static ContentAlignment DirectionToContentAlignment(Direction direction)
        {
            switch (direction)
            {
                case Direction.Left: return ContentAlignment.MiddleLeft;
                case Direction.Top: return ContentAlignment.TopCenter;
                case Direction.Right: return ContentAlignment.MiddleRight;
                default: return ContentAlignment.BottomCenter;
            }
        }
    }
}
