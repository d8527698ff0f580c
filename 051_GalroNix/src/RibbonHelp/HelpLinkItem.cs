/*
 * A ribbon button that defaults to the F1 shortcut and builds its title and subtitle from the
 * application's product name joined with build text. Both getters return null while in design
 * mode, and the three editor-hidden flags always report false.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using a;
using k;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace RibbonHelp
{
	public class HelpLinkItem : ButtonData
	{
		public HelpLinkItem()
		{
			// F1 is set in the constructor, so it stays the shortcut until a caller assigns
			// another.
			Shortcut = Keys.F1;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsTitleEnabled()
		{
			return false;
		}

		public override string GetTitle()
		{
			// In design mode null is returned before Application.ProductName and BuildInfo are
			// read.
			if (IsInDesignMode())
			{
				return null;
			}
			return Application.ProductName + BuildInfo.GetTitleSuffix();
		}

		public override void SetTitle(string value)
		{
			base.TitleText = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsSubtitleEnabled()
		{
			return false;
		}

		public override string GetSubtitle()
		{
			if (IsInDesignMode())
			{
				return null;
			}
			return BuildInfo.GetSubtitlePrefix() + Application.ProductName;
		}

		public override void SetSubtitle(string value)
		{
			base.SubtitleText = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsIconEnabled()
		{
			return false;
		}

		protected override Image GetHelpIcon()
		{
			return Resources.HelpSmall;
		}
	}
}
