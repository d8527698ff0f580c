using System.Drawing;
using System.IO;

namespace GalroNix.Windows.Forms.Metro.Properties
{
    /// <summary>
    /// The tile images; they are blank placeholders embedded beside this class.
    /// </summary>
    internal static class Resources
    {
        static Bitmap Load(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("GalroNix.Windows.Forms.Metro.Properties." + name + ".png"))
            {
                return new Bitmap(new Bitmap(stream));
            }
        }

        internal static Bitmap Tile { get { return Load("Tile"); } }

        internal static Bitmap Tile_CloseBtn { get { return Load("Tile_CloseBtn"); } }

        internal static Bitmap Tile_SettingsBtn { get { return Load("Tile_SettingsBtn"); } }

        internal static Bitmap Tile_HelpBtn { get { return Load("Tile_HelpBtn"); } }
    }
}
