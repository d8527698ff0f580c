/*
 * Keeps a left sidebar panel's look in step with the ribbon's current style. On each update it
 * runs the base update, reads a RibbonStyle through RibbonOptions.ServiceLocator, maps it to a
 * NaviLayoutStyle and passes that to the target; an optional splitter bar then takes the target's
 * back colour.
 */
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Navisuite;
using GalroNix.Windows.Forms.Ribbons;

namespace RibbonStyling
{
    public partial class RibbonNaviStyler : ControlStyleable<RibbonTarget.LeftSidebarPanel>
    {
        /// <summary>
        /// Optional; when null only the panel is restyled.
        /// </summary>
        private PairedControl.SplitterBar gw;

        public RibbonNaviStyler(RibbonTarget.LeftSidebarPanel target, PairedControl.SplitterBar pairedControl = null) : base(target)
        {
            this.gw = pairedControl;
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();
            this.Target.__na583fea8153e189ba4405a86(this.ToNaviLayoutStyle(RibbonOptions.ServiceLocator.__nd6d423b1bed8a8aeb9daa8b7()));
            if (this.gw != null)
            {
                // Copied after the panel is restyled, so the bar matches the panel's colour as it
                // stands after that call.
                this.gw.BackColor = this.Target.BackColor;
            }
        }

        /// <summary>
        /// Several ribbon styles share one navi style. For example, Office2013_Green gives Vista,
        /// and any style not listed falls back to Office2010Luna_Colorful, the same result as
        /// Office2013.
        /// </summary>
        private NaviLayoutStyle ToNaviLayoutStyle(RibbonStyle style)
        {
            switch (style)
            {
                case RibbonStyle.Office2013:
                case RibbonStyle.Office2013_Blue:
                case RibbonStyle.Office2013_Gray:
                    return NaviLayoutStyle.Office2010Luna_Colorful;
                case RibbonStyle.Office2010_Blue:
                    return NaviLayoutStyle.Office2010Luna_Blue;
                case RibbonStyle.Office2007_Blue:
                    return NaviLayoutStyle.Office2007Luna_Blue;
                case RibbonStyle.Office2010_Silver:
                case RibbonStyle.Office2010_Black:
                case RibbonStyle.Office2007_Silver:
                    return NaviLayoutStyle.Office2010Luna_Gray;
                case RibbonStyle.Office2013_Green:
                case RibbonStyle.Office2013_Violet:
                case RibbonStyle.Office2013_Maroon:
                    return NaviLayoutStyle.Vista;
                default:
                    return NaviLayoutStyle.Office2010Luna_Colorful;
            }
        }
    }
}
