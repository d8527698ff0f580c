/*
 * Abstract ribbon element that reports a null image and, once its size mode becomes Overflow,
 * hides the object returned by __n6dcc6a92314999708c548bc8 after the base handler has run.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms.Ribbons;
using n;

namespace RibbonElements
{
    public abstract class RibbonOverflowElement : RibbonElement
    {
        #region Private members

        protected override Image __n4a86274047a8825ef3cfde79()
        {
            return null;
        }

        internal override void OnSizeModeChanged(RibbonElementSizeMode value)
        {
            base.OnSizeModeChanged(value);

            // The accessor is called again after the null check, so the hide step is skipped when
            // it yields null.
            if (value == RibbonElementSizeMode.Overflow && __n6dcc6a92314999708c548bc8() != null)
            {
                __n6dcc6a92314999708c548bc8().Visible = false;
            }
        }

        #endregion
    }
}
