namespace GalroNix.WeClip.PresentationCore.Properties
{
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// The window picker's finder cursor and icons, embedded beside this class (blank placeholders: the
    /// originals are not in the repo).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The cursor shown while the finder is dragged, as the bytes of a .cur file.
        /// </summary>
        internal static byte[] Finder
        {
            get
            {
                using (Stream stream = GetStream("Finder.cur"))
                using (MemoryStream bytes = new MemoryStream())
                {
                    stream.CopyTo(bytes);
                    return bytes.ToArray();
                }
            }
        }

        internal static Bitmap FinderHome { get { return new Bitmap(GetStream("FinderHome.png")); } }

        internal static Bitmap FinderGone { get { return new Bitmap(GetStream("FinderGone.png")); } }

        private static Stream GetStream(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name);
        }
    }
}
