/*
 * Progress form for extraction, built on SessionProgressForm. It sets the content text and size
 * around the inherited banner and content panels, and takes the application icon and an extract
 * image from resources.
 */
using GalroNix.Windows.Forms.Widgets;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;
using GalroNix.AppFramework;
using GalroNix.WeZipEasy.Presentation.Properties;

namespace GalroNix.Forms.Extract
{
	public class ExtractForm : SessionProgressForm
	{
		public ExtractForm()
		{
			InitializeComponent();
			Icon = ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).AppIcon;
			Image = Resources.Extract_128;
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
			bannerControl.SuspendLayout();
			panelContent.SuspendLayout();
			SuspendLayout();
			Content = StringTable.GetString129();
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(520, 215);
			Name = StringTable.GetString130();
			bannerControl.ResumeLayout(false);
			panelContent.ResumeLayout(false);
			panelContent.PerformLayout();
			ResumeLayout(false);
		}

		private IContainer components;
	}
}
