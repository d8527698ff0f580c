using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// The screens' bounds and their pictures, for the screen capture (026) and the magnifier (009).
    /// </summary>
    public static class ScreenUtils
    {
        /// <summary>
        /// The bounds of the screen that holds the mouse pointer.
        /// </summary>
        public static Rectangle GetScreenBounds()
        {
            return Screen.FromPoint(Cursor.Position).Bounds;
        }

        /// <summary>
        /// A picture of the whole screen as it shows now.
        /// </summary>
        public static Bitmap CaptureScreen(Screen screen)
        {
            return CaptureScreen(screen.Bounds);
        }

        /// <summary>
        /// A picture of the part of the screens inside the bounds, in screen coordinates.
        /// </summary>
        public static Bitmap CaptureScreen(Rectangle bounds)
        {
            Bitmap image = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            return image;
        }
    }
}
