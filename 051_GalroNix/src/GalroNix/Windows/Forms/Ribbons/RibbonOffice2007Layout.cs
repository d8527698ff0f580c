/*
 * Supplies the fixed geometry of the Office 2007 style ribbon. The constructor sets the margins,
 * the application button rectangle and the drop-down roundness. The overrides answer layout
 * queries with constants or simple arithmetic on item sizes. The application button's three state
 * images come from embedded resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GalroNix.Win32;
using System.Drawing.Drawing2D;
using GalroNix.Windows.Animations;
using GalroNix.Windows.Visual;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonOffice2007Layout : RibbonLayout
	{
		public RibbonOffice2007Layout()
			: base()
		{
			TabsMargin = new Padding(12, 26, 20, 0);
			ApplicationMenuBounds = new Rectangle(4, 4, 36, 36);
			ApplicationMenuDropDownContentMargin = new Padding(6, 17, 6, 29);
			ApplicationMenuDropDownBorderRoundness = 8;
			IsIconButtonVisible = false;
			QuickAccessToolbarMinLeft = 15;
			ItemMargin = new Padding(2, 2, 2, 2);

			// This replaces the TabsMargin set above, so the tabs end up with 6, 25, 20, 0.
			TabsMargin = new Padding(6, 25, 20, 0);
		}

		public override Point GetApplicationMenuDropDownLocation(RibbonApplicationMenu item)
		{
			Rectangle r = item.Bounds;
			// With a button bottom of 40 and a top content margin of 17, the menu opens at y 40 -
			// 17 + 2 = 25, 4 pixels left of the button.
			return new Point(r.X - 4, item.Bounds.Bottom - item.DropDown.ContentMargin.Top + 2);
		}

		public override int GetTabsBottom(int tabBottom)
		{
			// The tabs' bottom is never less than 24.
			return Math.Max(tabBottom, 24);
		}

		protected override TriStateVisual CreateApplicationMenuVisual()
		{
			return new TriStateVisual()
			{
				Null = new ImageVisual() { SizeMode = Drawing.ImageSizeMode.AutoFit, Image = Resources.BlankStartButtonNormal },
				True = new ImageVisual() { SizeMode = Drawing.ImageSizeMode.AutoFit, Image = Resources.BlankStartButtonPressed },
				False = new ImageVisual() { SizeMode = Drawing.ImageSizeMode.AutoFit, Image = Resources.BlankStartButtonHot }
			};
		}

		public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
		{
			// The height is the same for every ribbon.
			return 142;
		}

		public override int GetQATDropDownButtonLeftMargin(RibbonQuickAccessToolbar item)
		{
			// A toolbar 22 high gives a margin of 13.
			return item.Height / 2 + 2;
		}
	}
}
