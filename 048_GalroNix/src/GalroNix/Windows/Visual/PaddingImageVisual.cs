/*
 * Draws an image within given bounds by handing it, with the visual's Padding and Opacity, to
 * DrawUtility.DrawImage.
 */
using System.Drawing;
using GalroNix.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// Image
    /// </summary>
    public class PaddingImageVisual : ImageVisualBase
    {
        /// <summary>
        /// Initialized to 0`s Padding.
        /// </summary>
        public PaddingImageVisual()
        {
            // Starts at zero padding on every side.
            Padding = new System.Windows.Forms.Padding(0);
        }

        #region Property

        public System.Windows.Forms.Padding Padding { get; set; }

        #endregion

        public override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds)
        {
            GalroNix.Windows.Forms.DrawUtility.DrawImage(graphics, Image, bounds, Padding, Opacity);
        }

        /// <summary>
        /// Same drawing as the override above, but with the caller's image in place of the Image
        /// property, which stays unchanged.
        /// </summary>
        public void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, System.Drawing.Image image)
        {
            GalroNix.Windows.Forms.DrawUtility.DrawImage(graphics, image, bounds, Padding, Opacity);
        }
    }
}
