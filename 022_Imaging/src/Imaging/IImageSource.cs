using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Imaging {
    /// <summary>
    /// A simple interface that exposes a method to retrieve an image.
    /// </summary>
    public interface IImageSource {
        /// <summary>
        /// Get an image.
        /// </summary>
        /// <returns>The image.</returns>
        System.Drawing.Image GetImage();
    }
}
