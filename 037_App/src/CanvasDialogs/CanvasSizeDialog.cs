/*
 * Lets the user pick the anchor edge for a canvas resize either on anchorSelector or in a combo
 * box of localized AnchorEdge names, and keeps the two in step. Anchor reads and writes
 * anchorSelector.lot. UpdateLocationBox copies that value into the combo box by its localized
 * name, and NewLocationBox maps the combo text back through the same EnumLocalizer and writes
 * Anchor.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using GalroNix;
using GalroNix.Drawing;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.WePaint;
using bg;
using GalroNix.WePaint.PresentationCore;

namespace CanvasDialogs
{
	internal partial class CanvasSizeDialog : al.mo
	{
		private EnumLocalizer anchorLocalizer = EnumLocalizer.Create(typeof(AnchorEdge));

		public CanvasSizeDialog()
		{
			InitializeComponent();

			this.Icon = ImageUtils.ImageToIcon(ImageResources.MenuImageCanvasSizeIcon, ImageUtils.TransparentKey);
			this.Text = GalroNix.WePaint.Strings.CanvasSizeDialog_Text;

			this.anchorHeader.Text = GalroNix.WePaint.Strings.CanvasSizeDialog_AnchorHeader_Text;
			this.newSpaceLabel.Text = GalroNix.WePaint.Strings.CanvasSizeDialog_NewSpaceLabel_Text;

			foreach (string value_name in Enum.GetNames(typeof(AnchorEdge)))
			{
				// Each enum name is parsed back to its value so it can be localized and compared
				// with the current Anchor.
				AnchorEdge value = (AnchorEdge)Enum.Parse(typeof(AnchorEdge), value_name, true);
				string localized_name = anchorLocalizer.EnumValueToLocalizedName(value);

				this.anchorComboBox.Items.Add(localized_name);

				if (value == Anchor)
				{
					this.anchorComboBox.SelectedItem = localized_name;
				}
			}

			// Runs the selector-to-combo sync once so the combo matches anchorSelector when the
			// dialog opens.
			UpdateLocationBox(this.anchorSelector, EventArgs.Empty);
		}

		[DefaultValue(AnchorEdge.TopLeft)]
		public AnchorEdge Anchor
		{
			get
			{
				return this.anchorSelector.lot;
			}
			set
			{
				this.anchorSelector.lot = value;
			}
		}

		private void UpdateLocationBox(object sender, EventArgs e)
		{
			string localized_name = anchorLocalizer.EnumValueToLocalizedName(this.anchorSelector.lot);

			this.anchorComboBox.SelectedItem = localized_name;
		}

		private void NewLocationBox(object sender, EventArgs e)
		{
			AnchorEdge value = (AnchorEdge)anchorLocalizer.LocalizedNameToEnumValue((string)this.anchorComboBox.SelectedItem);

			Anchor = value;
		}
	}
}
