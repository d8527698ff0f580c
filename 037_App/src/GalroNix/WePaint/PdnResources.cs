using System.IO;
using System.Drawing;

namespace GalroNix.WePaint
{
    /// <summary>
    /// Reads the images and cursors embedded in the program under "GalroNix.WePaint.Resources."
    /// followed by their name.
    /// </summary>
    public static class PdnResources
    {
        private const string Prefix = "GalroNix.WePaint.Resources.";

        /// <summary>
        /// The stream of the named resource, or null when there is none.
        /// </summary>
        public static Stream GetResourceStream(string name)
        {
            return typeof(PdnResources).Assembly.GetManifestResourceStream(Prefix + name);
        }

        /// <summary>
        /// The named image; an ImageResource with no image when it is not embedded.
        /// </summary>
        public static ImageResource GetImageResource(string name)
        {
            Stream stream = GetResourceStream(name);
            return new ImageResource(stream == null ? null : Image.FromStream(stream));
        }
    }
}
