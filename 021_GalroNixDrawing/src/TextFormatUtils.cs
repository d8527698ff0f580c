using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Drawing
{
    public static class TextFormatUtils
    {
        /// <summary>
        /// The TextRenderer flags that place one line of text as the alignment says.
        /// </summary>
        public static TextFormatFlags Convert(ContentAlignment alignment)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine;
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Right;
                    break;
            }
            switch (alignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Bottom;
                    break;
            }
            return flags;
        }
    }
}
