namespace GalroNix.WePaint.ScreenBrightnessApp.Properties
{
    using System.Drawing;

    /// <summary>
    /// The app's images, embedded beside this class (blank placeholders: the originals are not in the repo).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap sonne { get { return GetImage("sonne"); } }

        internal static Bitmap sonne_1 { get { return GetImage("sonne_1"); } }

        internal static Bitmap sonne_2 { get { return GetImage("sonne_2"); } }

        private static Bitmap GetImage(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".png"));
        }
    }
}
