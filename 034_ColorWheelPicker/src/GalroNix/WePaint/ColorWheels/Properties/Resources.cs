using System.Drawing;

namespace GalroNix.WePaint.ColorWheels.Properties
{
    /// <summary>
    /// The colour wheels' stored images, embedded beside this class (blank placeholders: the
    /// originals are not in the repo).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap HSVTriangleWheel_135 { get { return GetImage("HSVTriangleWheel_135"); } }

        internal static Bitmap RectangleWheel_135 { get { return GetImage("RectangleWheel_135"); } }

        internal static Bitmap SaturationWheel_135 { get { return GetImage("SaturationWheel_135"); } }

        internal static Bitmap ValueWheel_135 { get { return GetImage("ValueWheel_135"); } }

        internal static Bitmap transparency { get { return GetImage("transparency"); } }

        private static Bitmap GetImage(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("GalroNix.WePaint.ColorWheels.Properties." + name + ".png"));
        }
    }
}
