/*
 * Password dialog that uses the application icon and whose checkbox is bound to the ShowPassword
 * setting in Settings.Default.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;
using GalroNix.AppFramework;
using GalroNix.WeZipEasy.Presentation.Properties;

namespace GalroNix.Forms.Password
{
	public class ShowPasswordForm : PasswordDialog
	{
		private void InitializeComponent()
		{
			((ISupportInitialize)pictureBoxImage).BeginInit();
			mainPanel.SuspendLayout();
			SuspendLayout();
			showPasswordCheckBox.Checked = Settings.Default.ShowPassword;
			showPasswordCheckBox.CheckState = CheckState.Checked;
			showPasswordCheckBox.DataBindings.Add(new Binding(StringTable.GetString1(), Settings.Default, StringTable.GetString99(), true, DataSourceUpdateMode.OnPropertyChanged));
			AutoScaleDimensions = new SizeF(6f, 12f);
			ClientSize = new Size(520, 215);
			Name = StringTable.GetString151();
			((ISupportInitialize)pictureBoxImage).EndInit();
			mainPanel.ResumeLayout(false);
			mainPanel.PerformLayout();
			ResumeLayout(false);
		}

		public ShowPasswordForm()
		{
			InitializeComponent();
			Icon = ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).AppIcon;
		}
	}
}
