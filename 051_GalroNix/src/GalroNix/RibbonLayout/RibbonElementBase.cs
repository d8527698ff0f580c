/*
 * Returns no default image and, after the base resize, hides the image control when an element
 * enters overflow mode.
 */
using System.Drawing;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.RibbonLayout
{
	/// <summary>
	/// Базовый класс для пунктов меню Velmelia.
	/// </summary>
	public abstract class RibbonElementBase : n.RibbonElementHost
	{
		protected override Image GetDefaultImage()
		{
			return null;
		}

        internal override void Size( RibbonElementSizeMode value )
        {
            base.Size( value );
            // Other size modes leave the image control's visibility as the base call left it.
            if ( value == RibbonElementSizeMode.Overflow && GetImageElementControl() != null )
                GetImageElementControl().Visible = false;
        }
	}
}
