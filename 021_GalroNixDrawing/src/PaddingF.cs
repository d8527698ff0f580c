using System;

namespace GalroNix.Drawing
{
    /// <summary>
    /// Padding with float edges.
    /// </summary>
    [Serializable]
    public struct PaddingF
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;

        public PaddingF(float all)
        {
            Left = Top = Right = Bottom = all;
        }

        public PaddingF(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        /// <summary>
        /// The common value of the four edges, or -1 when they differ.
        /// </summary>
        public float All
        {
            get { return (Left == Top && Left == Right && Left == Bottom) ? Left : -1f; }
            set { Left = Top = Right = Bottom = value; }
        }

        public float Horizontal
        {
            get { return Left + Right; }
        }

        public float Vertical
        {
            get { return Top + Bottom; }
        }
    }
}
