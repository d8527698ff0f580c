using System.Drawing;

namespace GalroNix.Drawing
{
    public static class AlignmentUtils
    {
        /// <summary>
        /// The nine alignments, row by row from the top left.
        /// </summary>
        public static readonly ContentAlignment[] ContentAlignments =
        {
            ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
            ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
            ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight
        };

        /// <summary>
        /// The horizontal part of a ContentAlignment as a StringFormat alignment.
        /// </summary>
        public static StringAlignment ConvertToStringHAlign(ContentAlignment alignment)
        {
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    return StringAlignment.Near;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }

        /// <summary>
        /// The vertical part of a ContentAlignment as a StringFormat line alignment.
        /// </summary>
        public static StringAlignment ConvertToStringVAlign(ContentAlignment alignment)
        {
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    return StringAlignment.Near;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }
    }
}
