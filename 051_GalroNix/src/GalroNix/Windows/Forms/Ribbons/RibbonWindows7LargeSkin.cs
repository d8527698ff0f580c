/*
 * Pairs the Windows 7 large layout with a Windows 7 renderer bound to the given ribbon.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonWindows7LargeSkin : RibbonSkin
	{
		public override RibbonLayout CreateLayout()
		{
			return new RibbonWindows7LargeLayout();
		}

		public override RibbonRenderer CreateRenderer(Ribbon ribbon)
		{
			return new RibbonWindows7Renderer(ribbon);
		}
	}
}
