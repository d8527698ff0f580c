using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;

/// <summary>
/// The buttons at the foot of a dialog: Confirm (OK) and Cancel sit in ConfirmOperationsPanel;
/// DisposeButton is the one that closes the dialog.
/// </summary>
public interface IDescriptionHost
{
	Panel ConfirmOperationsPanel { get; }
	Button ConfirmButton { get; }
	Button CancelButton { get; }
	Button DisposeButton { get; }
}

/// <summary>
/// A dialog over a view model: a header (DescriptionLabel: image, title, description), its
/// content in BottomStackPanel and the buttons in BottomControlPanel.
/// </summary>
public class ViewModelDialogBase : ViewModelFormCommon
{
	protected readonly DescriptionHeader DescriptionLabel = new DescriptionHeader();
	protected readonly Panel BottomStackPanel = new Panel();
	protected readonly DialogButtonPanel BottomControlPanel = new DialogButtonPanel();

	public ViewModelDialogBase()
	{
		BottomStackPanel.Dock = DockStyle.Fill;
		Controls.Add(BottomStackPanel);
		Controls.Add(BottomControlPanel);
		Controls.Add(DescriptionLabel);
		AcceptButton = ((IDescriptionHost)BottomControlPanel).ConfirmButton;
		CancelButton = ((IDescriptionHost)BottomControlPanel).CancelButton;
		StartPosition = FormStartPosition.CenterParent;
	}

	public class DescriptionHeader : Control
	{
		public DescriptionHeader()
		{
			Dock = DockStyle.Top;
			Height = 70;
			BackColor = Color.White;
		}

		public string Title { get; set; }

		public string Description { get; set; }

		public Image Image { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int left = 12;
			if (Image != null)
			{
				e.Graphics.DrawImage(Image, 12, 12);
				left += Image.Width + 12;
			}
			TextRenderer.DrawText(e.Graphics, Title, new Font(Font, FontStyle.Bold), new Point(left, 12), ForeColor);
			TextRenderer.DrawText(e.Graphics, Description, Font, new Point(left, 36), ForeColor);
		}
	}

	public class DialogButtonPanel : Panel, IDescriptionHost
	{
		readonly Panel confirmOperationsPanel = new Panel();
		readonly Button confirmButton = new Button();
		readonly Button cancelButton = new Button();

		public DialogButtonPanel()
		{
			Dock = DockStyle.Bottom;
			confirmOperationsPanel.Dock = DockStyle.Right;
			confirmOperationsPanel.Width = 170;
			confirmButton.Text = "OK";
			confirmButton.DialogResult = DialogResult.OK;
			confirmButton.Location = new Point(3, 14);
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(84, 14);
			confirmOperationsPanel.Controls.Add(confirmButton);
			confirmOperationsPanel.Controls.Add(cancelButton);
			Controls.Add(confirmOperationsPanel);
		}

		Panel IDescriptionHost.ConfirmOperationsPanel { get { return confirmOperationsPanel; } }

		Button IDescriptionHost.ConfirmButton { get { return confirmButton; } }

		Button IDescriptionHost.CancelButton { get { return cancelButton; } }

		Button IDescriptionHost.DisposeButton { get { return cancelButton; } }
	}
}
