/*
 * Supplies one shared tooltip style preset with gray-blue colors, Segoe UI fonts, a footer
 * separator and no header separator. Default is a public static field holding a single mutable
 * instance, so any change to it or its properties is seen by every user of the preset.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing.Colors;

namespace GalroNix.Windows.Forms
{
	public class SuperToolTipStyles
	{
		public static SuperToolTipStyleInfo Default = new SuperToolTipStyleInfo
		{
			BorderColor = ColorUtility.FromHex("#767676"),
			SeperatorDark = ColorUtility.FromHex("#9199A4"),
			SeperatorLight = ColorUtility.FromHex("#FFFFFF"),
			BackgroundNorth = ColorUtility.FromHex("#FFFFFF"),
			BackgroundSouth = ColorUtility.FromHex("#E4E4F0"),
			HeaderFont = new Font("Segoe UI", 9, FontStyle.Bold),
			BodyFont = new Font("Segoe UI", 9, FontStyle.Regular),
			FooterFont = new Font("Segoe UI", 8, FontStyle.Bold),
			HeaderForeColor = ColorUtility.FromHex("#4C4C4C"),
			BodyForeColor = ColorUtility.FromHex("#4C4C4C"),
			FooterForeColor = ColorUtility.FromHex("#4C4C4C"),
			ShowFooterSeparator = true,
			ShowHeaderSeparator = false,
			Padding = new Padding(5, 8, 5, 0)
		};
	}
}
