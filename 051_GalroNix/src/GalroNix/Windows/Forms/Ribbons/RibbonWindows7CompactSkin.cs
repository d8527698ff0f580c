/*
 * Windows 7 skin that differs only by creating the compact layout, which has reduced margins and
 * smaller large images.
 */
using GalroNix.Windows.Animations;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonWindows7CompactSkin : RibbonWindows7Skin
	{
		public RibbonWindows7CompactSkin()
		{
		}

		public override RibbonLayout CreateLayout()
		{
			return new RibbonWindows7CompactLayout();
		}
	}
}
