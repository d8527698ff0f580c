using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace GalroNix.WePaint.PublishPlugins
{
	/// <summary>
	/// Shown beside a service's web page, opened to upload a file there: the file to drag from here
	/// onto the page.
	/// </summary>
	public class ShareFileForm : Form
	{
		protected PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, Image = GalroNix.WeLive.Share.Properties.Resources.Upload_128 };

		Label nameLabel = new Label { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter };

		string _filePath;

		public ShareFileForm()
		{
			this.ClientSize = new Size( 320, 260 );
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Controls.Add( this.picture );
			this.Controls.Add( this.nameLabel );
			this.Controls.Add( new WOKButton { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK } );
			new ControlDragHelper( this.picture ).Dragging += delegate
			{
				this.picture.DoDragDrop( new DataObject( DataFormats.FileDrop, new string[] { this._filePath } ), DragDropEffects.Copy );
			};
		}

		public string FilePath
		{
			get { return this._filePath; }
			set
			{
				this._filePath = value;
				this.Text = this.nameLabel.Text = Path.GetFileName( value );
			}
		}
	}
}
