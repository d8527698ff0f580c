using System;
using System.Drawing;
using System.Windows.Forms;
using ScreenCapture;

namespace n
{
	/// <summary>
	/// Chooses the picture to take: the whole screen, a region clipped from it (with its
	/// annotations) or a window picked on it. The picture taken shows in the preview; OK hands it on.
	/// </summary>
	public class ImageSelectionDialog : Form
	{
		private readonly PictureBox preview = new PictureBox();
		private readonly Button okButton = new Button();

		public ImageSelectionDialog()
		{
			Text = "Capture";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(472, 332);

			preview.BorderStyle = BorderStyle.Fixed3D;
			preview.Bounds = new Rectangle(12, 12, 330, 308);
			Controls.Add(preview);

			AddButton("Full Screen", 12, (sender, e) => ShowImage(ScreenCaptureHelper.CaptureActiveScreen(this), true, PictureBoxSizeMode.CenterImage));
			AddButton("Region...", 44, (sender, e) => ShowImage(ScreenCaptureHelper.ScreenClip(this), true, PictureBoxSizeMode.CenterImage));
			AddButton("Window...", 76, (sender, e) => ShowImage(ScreenCaptureHelper.FinderWindow(this), true, PictureBoxSizeMode.CenterImage));

			okButton.Text = "OK";
			okButton.Bounds = new Rectangle(354, 262, 106, 26);
			okButton.DialogResult = DialogResult.OK;
			okButton.Enabled = false;
			Controls.Add(okButton);
			AcceptButton = okButton;

			Button cancelButton = AddButton("Cancel", 294, null);
			cancelButton.DialogResult = DialogResult.Cancel;
			CancelButton = cancelButton;
		}

		private Button AddButton(string text, int top, EventHandler click)
		{
			Button button = new Button { Text = text, Bounds = new Rectangle(354, top, 106, 26) };
			if (click != null) button.Click += click;
			Controls.Add(button);
			return button;
		}

		/// <summary>
		/// The picture taken, or null while none is.
		/// </summary>
		public Image Image
		{
			get { return preview.Image; }
		}

		/// <summary>
		/// Shows a picture taken (a PickHandler); a null picture (a capture cancelled) keeps the
		/// one before. With autoDecideOnSizing a picture larger than the preview is zoomed to fit
		/// and a smaller one centred; otherwise manualSizeMode places it.
		/// </summary>
		public void ShowImage(Image image, bool autoDecideOnSizing, PictureBoxSizeMode manualSizeMode)
		{
			if (image == null) return;
			if (autoDecideOnSizing)
			{
				Size box = preview.ClientSize;
				manualSizeMode = image.Width > box.Width || image.Height > box.Height
					? PictureBoxSizeMode.Zoom
					: PictureBoxSizeMode.CenterImage;
			}
			preview.SizeMode = manualSizeMode;
			preview.Image = image;
			okButton.Enabled = true;
		}
	}
}
