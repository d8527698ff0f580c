/*
 * Dialog with a large tomato-coloured header and a checkbox. The checkbox starts from the
 * SecurityCheckDisabled setting and is written back to Settings.Default on every change.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;
using GalroNix.WeZipEasy.Presentation.Properties;

namespace GalroNix.Forms.Security
{
	public class SecurityOptionsForm : BaseDialog
	{
		public SecurityOptionsForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((ISupportInitialize)iconPictureBox).BeginInit();
			layoutPanel.SuspendLayout();
			mainPanel.SuspendLayout();
			SuspendLayout();
			iconPictureBox.Image = Resources.Security_128;
			headerLabel.ForeColor = Color.Tomato;
			headerLabel.Text = StringTable.GetString0();
			headerLabel.SetFontSize(20f);
			subHeaderLabel.Visible = false;
			optionCheckBox.Checked = Settings.Default.SecurityCheckDisabled;
			optionCheckBox.DataBindings.Add(new Binding(StringTable.GetString1(), Settings.Default, StringTable.GetString2(), true, DataSourceUpdateMode.OnPropertyChanged));
			mainPanel.TabText = StringTable.GetString3();
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(665, 219);
			Name = StringTable.GetString4();
			Text = StringTable.GetString3();
			((ISupportInitialize)iconPictureBox).EndInit();
			layoutPanel.ResumeLayout(false);
			mainPanel.ResumeLayout(false);
			mainPanel.PerformLayout();
			ResumeLayout(false);
		}

		private IContainer components;
	}
}
