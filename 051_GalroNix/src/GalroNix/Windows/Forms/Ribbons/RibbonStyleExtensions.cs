/*
 * Treats the standard and black 2007 ribbon styles as one style family when checking a style.
 */
using System;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class RibbonStyleExtensions
    {
        public static Boolean IsOffice2007(this RibbonStyle style)
        {
            return style == RibbonStyle.Office2007 || style == RibbonStyle.Office2007Black;
        }
    }


}
