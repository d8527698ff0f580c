/*
 * Carries the ribbon, graphics and clip rectangle for a render call on an application menu
 * drop-down, along with that drop-down itself.
 */
using System.Drawing;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonApplicationMenuDropDownEventArgs : RibbonRenderEventArgs
	{
		RibbonApplicationMenuDropDown _dropDown;

		public RibbonApplicationMenuDropDownEventArgs(Ribbon ribbon, RibbonApplicationMenuDropDown dropDown, Graphics g, Rectangle clip)
			: base(ribbon, g, clip)
		{
			_dropDown = dropDown;
		}

		public RibbonApplicationMenuDropDown RibbonApplicationMenuDropDown
		{
			get { return _dropDown; }
		}
	}
}
