/*
 * Holds the ribbon pin, collapse and expand bitmaps in static fields. Each bitmap is read from the
 * resources on first access and reused after that.
 */
using System.Windows.Forms.Design;
using GalroNix.Win32;
using System.Drawing;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class ResourcesCache
    {
        private static System.Drawing.Bitmap m_RibbonPin;
        public static System.Drawing.Bitmap RibbonPin
        {
            get
            {
                // The resource is read only while the cached field is null, so every later call
                // returns the same Bitmap instance. Callers share it and must not dispose it.
                if (m_RibbonPin == null)
                    m_RibbonPin = Resources.RibbonPin;
                return m_RibbonPin;
            }
        }
        private static System.Drawing.Bitmap m_RibbonCollapse;
        public static System.Drawing.Bitmap RibbonCollapse
        {
            get
            {
                if (m_RibbonCollapse == null)
                    m_RibbonCollapse = Resources.RibbonCollapse;
                return m_RibbonCollapse;
            }
        }
        private static System.Drawing.Bitmap m_RibbonExpand;
        public static System.Drawing.Bitmap RibbonExpand
        {
            get
            {
                if (m_RibbonExpand == null)
                    m_RibbonExpand = Resources.RibbonExpand;
                return m_RibbonExpand;
            }
        }
    }
}
