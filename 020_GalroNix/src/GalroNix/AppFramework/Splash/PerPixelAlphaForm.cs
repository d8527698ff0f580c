using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.AppFramework.Splash
{
    /// <summary>
    /// A borderless window that shows a bitmap as its whole face (the alpha splash of SplashService).
    /// </summary>
    public class PerPixelAlphaForm : Form
    {
        public PerPixelAlphaForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            DoubleBuffered = true;
        }

        public void SetBitmap(Bitmap bitmap)
        {
            BackgroundImage = bitmap;
            ClientSize = bitmap.Size;
        }
    }
}
