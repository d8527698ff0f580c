using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;
using GalroNix.AppFramework;
using GalroNix.WeZipEasy.Presentation.Properties;

namespace GalroNix.Forms.Extract
{
	public class ExtractForm : ImageHeaderDialog
	{
		public ExtractForm()
		{
			InitializeComponent();
			// The icon comes from the shared application context at run time, so it is set after
			// InitializeComponent.
			Icon = ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).GetApplicationIcon();
			SetHeaderImage(Resources.Extract_128);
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
			((ISupportInitialize)headerPictureBox).BeginInit();
			ContentArea.SuspendLayout();
			SuspendLayout();
			messageLabel.Text = StringTable.GetString129();
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(520, 215);
			Name = StringTable.GetString130();
			((ISupportInitialize)headerPictureBox).EndInit();
			ContentArea.ResumeLayout(false);
			ContentArea.PerformLayout();
			ResumeLayout(false);
		}

		private IContainer components;
	}
}
