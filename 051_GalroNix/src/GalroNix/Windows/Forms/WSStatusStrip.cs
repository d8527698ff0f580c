/*
 * Status strip that registers itself with RibbonLayoutManager through a StatusStripStyleable
 * wrapper when constructed.
 */
namespace GalroNix.Windows.Forms
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.Ribbons;

    public class WSStatusStrip : WStatusStrip
    {
        public WSStatusStrip()
        {
            RibbonLayoutManager.AddStyleable(new StatusStripStyleable(this));
        }
    }
}
