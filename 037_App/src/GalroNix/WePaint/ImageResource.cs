using System.Drawing;

namespace GalroNix.WePaint
{
    /// <summary>
    /// An image the program shows beside a name: a history step's, an action's or a tool's icon.
    /// </summary>
    public sealed class ImageResource
    {
        private readonly Image reference;

        public ImageResource(Image reference)
        {
            this.reference = reference;
        }

        public Image Reference
        {
            get { return this.reference; }
        }

        public static explicit operator ImageResource(Image image)
        {
            return new ImageResource(image);
        }
    }
}
