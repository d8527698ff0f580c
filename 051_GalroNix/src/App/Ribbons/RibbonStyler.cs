/*
 * Applies style-dependent appearance to a RibbonHost. After the base styling runs, it reads the
 * current RibbonStyle and branches. Black variants get a transparent background, a set flag, three
 * values copied from z.kx.arc() and a black color. Blue and Windows 7 variants get only a
 * transparent background and a cleared flag.
 */
using GalroNix.Windows.Forms.Ribbons;
using System.Windows.Forms;
using System.Drawing;

namespace App.Ribbons
{

    public class RibbonStyler : ControlStyleable<RibbonHost>
    {
        public RibbonStyler(RibbonHost e) : base(e) { }

        protected override void __n78c7aff3946d0ca20dada4b9()
        {
            // The base styling runs first, so the values assigned below take precedence over any
            // the base sets for the same members.
            base.__n78c7aff3946d0ca20dada4b9();

            var m = Target;

            // Styles not listed in any case match nothing, so the host keeps only the base
            // styling.
            switch (z.kx.aqu())
            {
                case RibbonStyle.Office2007Black:
                case RibbonStyle.Office2010Black:
                case RibbonStyle.Office2010BlackMedium:
                case RibbonStyle.Office2010BlackCompact:

                    {
                        m.BackColor = Color.Transparent;
                        m.__n80952429ce946ff7dfa57ecd = true;

                        // These three values are fetched from z.kx.arc() on each line rather than
                        // stored once in a local.
                        m.__ndaa2fd58627ec76cf727f741 = z.kx.arc().bkf.ﯽ;
                        m.__nd60ffaca73c0096ce0c9704e = z.kx.arc().bkf.ﯾ;
                        m.__n414c3e1b7265dcbe473ee1f5 = z.kx.arc().bkm.ﯴ;
                        m.__n4b450c9f12fc1960d29caf64 = Color.Black;
                    }
                    break;
                case RibbonStyle.Office2007Blue:
                case RibbonStyle.Office2010Blue:
                case RibbonStyle.Office2010BlueMedium:
                case RibbonStyle.Office2010BlueCompact:
                case RibbonStyle.Windows7:
                case RibbonStyle.Windows7Compact:
                case RibbonStyle.Windows7Large:
                    {
                        m.BackColor = Color.Transparent;
                        // This flag is set false explicitly, the counterpart of the true set for
                        // the black styles.
                        m.__n80952429ce946ff7dfa57ecd = false;
                    }
                    break;
            }

        }
    }

}
