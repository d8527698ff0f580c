/*
 * Adapts a StatusStrip to ribbon styling. On each update it runs the base update, then picks a
 * fore color from RibbonLayoutManager.DefaultStyle.
 */
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class StatusStripStyleable : ControlStyleable<StatusStrip>
    {
        public StatusStripStyleable(StatusStrip control)
            : base(control)
        { }

        protected override void DoUpdate()
        {
            base.DoUpdate ();

            var statusStrip = Target;
            // Every style listed here sets black, for example Metro sets Color.Black. Any style
            // not listed leaves ForeColor as it was.
            switch ( RibbonLayoutManager.DefaultStyle )
            {
                case RibbonStyle.Office2007Black:
                case RibbonStyle.Office2010Black:
                case RibbonStyle.Office2010BlackMedium:
                case RibbonStyle.Office2010BlackCompact:
                    statusStrip.ForeColor = Color.Black;
                    break;
                case RibbonStyle.Metro:
                    statusStrip.ForeColor = Color.Black;
                    break;
                case RibbonStyle.Office2007Blue:
                case RibbonStyle.Office2010Blue:
                case RibbonStyle.Office2010BlueMedium:
                case RibbonStyle.Office2010BlueCompact:
                case RibbonStyle.Windows7:
                case RibbonStyle.Windows7Compact:
                case RibbonStyle.Windows7Large:
                    statusStrip.ForeColor = Color.Black;
                    break;
            }
        }
    }

}
