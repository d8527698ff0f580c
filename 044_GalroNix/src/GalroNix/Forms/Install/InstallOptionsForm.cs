/*
 * Dialog whose checkbox is bound to Settings.Default and updates the setting as soon as the box
 * changes. On load it reads a product name from the path in File, which must be set before the
 * form loads; when a name is found, it is appended to the header after StringTable text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Setup.Info;
using Localization;
using GalroNix.WeZipEasy.Presentation.Properties;

namespace GalroNix.Forms.Install
{
	public class InstallOptionsForm : BaseDialog
	{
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
			iconPictureBox.Image = Resources.Install_128;
			headerLabel.Text = StringTable.GetString187();
			headerLabel.SetFontSize(20f);
			optionCheckBox.Checked = Settings.Default.SmartInstallDisabled;
			optionCheckBox.DataBindings.Add(new Binding(StringTable.GetString1(), Settings.Default, StringTable.GetString102(), true, DataSourceUpdateMode.OnPropertyChanged));
			mainPanel.TabText = StringTable.GetString188();
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(665, 219);
			Name = StringTable.GetString189();
			Text = StringTable.GetString188();
			((ISupportInitialize)iconPictureBox).EndInit();
			layoutPanel.ResumeLayout(false);
			mainPanel.ResumeLayout(false);
			mainPanel.PerformLayout();
			ResumeLayout(false);
		}

		public InstallOptionsForm()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			string productName = ProductNameReader.GetProductName(File);
			if (!string.IsNullOrEmpty(productName))
			{
				Header = Header + StringTable.GetString190() + productName;
			}
		}

		public string File { get; set; }

		private IContainer components;
	}
}
