/*
 * Shows the given effects by Name in a list box and returns the selected one; a double-click fires
 * the host's DisposeButton click in code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.WeVoiceChanger.Core;
namespace VoiceChanger.Ui.EffectPicker
{
	public partial class ComboBoxStackPanel : ViewModelDialogBase
	{
		public ComboBoxStackPanel(ICollection<Effect> effects)
		{
			this.InitializeComponent();

			// DisplayMember is set before DataSource so the items are bound already showing Name.
			this.TypesComboBox.DisplayMember = "Name";
			this.TypesComboBox.DataSource = effects;
		}

		public Effect GetSelectedEffect()
		{
			return (Effect)this.TypesComboBox.SelectedItem;
		}

		private void TypesListBox_DoubleClick(object sender, EventArgs e)
		{
			((IDescriptionHost)this.BottomControlPanel).DisposeButton.PerformClick();
		}
	}
}
