/*
 * Abstract ribbon item base that supplies no default image and, when its size mode switches to
 * overflow, hides its overflow image if one is set.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace App.Ribbon.Elements
{
    public abstract class OverflowAwareElement : RibbonItem
    {
        #region << Constructors >>

        protected OverflowAwareElement()
        {
        }

        #endregion << Constructors >>

        #region << Methods >>

        protected override Image GetDefaultImage()
        {
            return null;
        }

        internal override void OnSizeModeChanged(RibbonElementSizeMode value)
        {
            base.OnSizeModeChanged(value);
            // Base size-mode handling runs first, so hiding the overflow image is the last step.
            if (value == RibbonElementSizeMode.Overflow && OverflowImage != null)
                OverflowImage.Visible = false;
        }

        #endregion << Methods >>
    }
}
