using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// A ribbon group whose buttons switch the ribbon attached to it between its looks.
	/// </summary>
	public class ThemeSwitcher
	{
		static readonly RibbonStyle[] styles = { RibbonStyle.Office2007Blue, RibbonStyle.Office2007Black, RibbonStyle.Office2010Blue, RibbonStyle.Office2010Black, RibbonStyle.Windows7, RibbonStyle.Metro };

		readonly RibbonItemRadioGrouper grouper = new RibbonItemRadioGrouper();
		Ribbon ribbon;

		public RibbonGroup CreateGroup()
		{
			var group = new RibbonGroup();
			group.Text = "Theme";
			foreach (RibbonStyle style in styles)
			{
				var button = new RibbonButton();
				button.Text = style.ToString();
				button.Tag = style;
				button.MaxSizeMode = button.MinSizeMode = RibbonElementSizeMode.Compact;
				group.Items.Add(button);
			}
			grouper.TargetItems = group.Items;
			grouper.CurrentValueChanged += (sender, e) => { if (ribbon != null) ribbon.Style = (RibbonStyle)grouper.CurrentValue; };
			return group;
		}

		public void Attach(Ribbon ribbon)
		{
			this.ribbon = ribbon;
			grouper.CurrentValue = ribbon.CurrentStyle;
		}
	}
}
