using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace GalroNix.WePaint.PublishPlugins
{
	/// <summary>
	/// Shows how far an upload has come, and that it is complete; closing it (Cancel) cancels an
	/// upload still running.
	/// </summary>
	public class UploadProgressForm : Form
	{
		ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top };

		Label statusLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

		public UploadProgressForm()
		{
			this.ClientSize = new Size( 360, 180 );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Controls.Add( this.statusLabel );
			this.Controls.Add( new PictureBox { Dock = DockStyle.Left, Width = 140, SizeMode = PictureBoxSizeMode.CenterImage, Image = GalroNix.WeLive.Share.Properties.Resources.Upload_128 } );
			this.Controls.Add( this.progressBar );
			WCancelButton cancelButton = new WCancelButton { Dock = DockStyle.Bottom };
			cancelButton.Click += delegate { this.Close(); };
			this.Controls.Add( cancelButton );
		}

		public int Progress
		{
			get { return this.progressBar.Value; }
			set { this.progressBar.Value = value; }
		}

		public void ShowComplete()
		{
			this.progressBar.Value = this.progressBar.Maximum;
			this.statusLabel.Text = GalroNix.WeLive.Share.Properties.Resources.Complete;
		}
	}
}
