/*
 * Windows 7 skin built on the large skin. It overrides layout creation with RibbonWindows7Layout
 * and renderer creation with a RibbonWindows7CompactRenderer bound to the given ribbon.
 */
#region Using directives

using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Animations;

#endregion

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonWindows7Skin : RibbonWindows7LargeSkin
	{
		public RibbonWindows7Skin()
		{
		}

		public override RibbonLayout CreateLayout()
		{
			return new RibbonWindows7Layout();
		}

		public override RibbonRenderer CreateRenderer(Ribbon ribbon)
		{
			return new RibbonWindows7CompactRenderer(ribbon);
		}
	}
}
