/*
 * Lazily loads the TrueType icon from the resources on first access, then hands back that same
 * Image instance on every later read.
 */
using System.Drawing;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class ImageCaches
    {
        private static Image m_TrueType;

        public static Image TrueType
        {
            get
            {
                if (m_TrueType == null)
                {
                    m_TrueType = GalroNix.Windows.Forms.Ribbons.Properties.Resources.TrueType;
                }
                return ImageCaches.m_TrueType;
            }
        }
    }
}
