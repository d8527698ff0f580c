using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Drawing
{
    public static class PaddingUtils
    {
        /// <summary>
        /// bounds with the padding taken off each side.
        /// </summary>
        public static Rectangle GetInnerBounds(Rectangle bounds, Padding padding)
        {
            return new Rectangle(bounds.Left + padding.Left, bounds.Top + padding.Top,
                bounds.Width - padding.Horizontal, bounds.Height - padding.Vertical);
        }
    }
}
