/*
 * Extension method that sizes a form so a requested content area fits. Only borderless forms have
 * the inset between client and display rectangles added.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public static class FormUtils2
    {
        public static Size SetFormContentSize(this Form form, Size contentSize)
        {
            // For a borderless form, each inset is the gap between ClientRectangle and
            // DisplayRectangle. For example, insets of 5 on the left, right and bottom and 30 on
            // top turn a 200x100 content size into a 210x135 client size.
            if (form.FormBorderStyle == FormBorderStyle.None)
            {
                Rectangle displayRectangle = form.DisplayRectangle;
                Rectangle clientRectangle = form.ClientRectangle;
                Padding padding = new Padding(displayRectangle.Left - clientRectangle.Left, displayRectangle.Top - clientRectangle.Top, clientRectangle.Right - displayRectangle.Right, clientRectangle.Bottom - displayRectangle.Bottom);
                contentSize.Width += padding.Horizontal;
                contentSize.Height += padding.Vertical;
            }
            form.ClientSize = contentSize;
            // Returns the size actually assigned to ClientSize, including any added padding.
            return contentSize;
        }
    }
}
