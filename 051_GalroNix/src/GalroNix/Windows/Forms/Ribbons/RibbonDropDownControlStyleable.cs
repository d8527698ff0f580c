/*
 * Specializes the layout styleable for drop-down controls, retyping Target so callers get a
 * RibbonDropDownControl without a cast.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonDropDownControlStyleable : ControlLayoutStyleable
    {
        public RibbonDropDownControlStyleable( RibbonDropDownControl ribbon)
            :base(ribbon)
        {

        }

        public new RibbonDropDownControl Target
        {
            get
            {
                // The as cast returns null if the base target holds some other control type.
                return base.Target as RibbonDropDownControl;
            }
            set
            {
                base.Target = value;
            }
        }
    }

}
