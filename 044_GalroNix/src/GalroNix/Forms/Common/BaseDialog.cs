using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Widgets;

/// <summary>
/// The option dialogs' base (security check, smart install, smart starter): the suite's header dialog
/// with an image on the left, a header and sub-header beside it, an option check box and OK.
/// </summary>
public class BaseDialog : HeaderForm
{
    protected PictureBox iconPictureBox;
    protected FlowLayoutPanel layoutPanel;
    protected StyledLabel headerLabel;
    protected Label subHeaderLabel;
    protected CheckBox optionCheckBox;
    private Button okButton;

    public BaseDialog()
    {
        iconPictureBox = new PictureBox { Location = new Point(7, 40), Size = new Size(127, 129), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent };
        headerLabel = new StyledLabel { AutoSize = true, BackColor = Color.Transparent, ForeColor = Color.FromArgb(66, 130, 196) };
        subHeaderLabel = new Label { AutoSize = true, BackColor = Color.Transparent };
        layoutPanel = new FlowLayoutPanel { Location = new Point(140, 40), AutoSize = true, FlowDirection = FlowDirection.TopDown, BackColor = Color.Transparent };
        layoutPanel.Controls.Add(headerLabel);
        layoutPanel.Controls.Add(subHeaderLabel);
        optionCheckBox = new CheckBox { AutoSize = true, Location = new Point(23, 180), BackColor = Color.Transparent };
        okButton = new ActionButton { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        mainPanel.Controls.Add(layoutPanel);
        mainPanel.Controls.Add(iconPictureBox);
        mainPanel.Controls.Add(optionCheckBox);
        mainPanel.Controls.Add(okButton);
        AcceptButton = okButton;
    }

    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        okButton.Location = new Point(mainPanel.ClientSize.Width - okButton.Width - 12, mainPanel.ClientSize.Height - okButton.Height - 12);
    }

    public void SetHeaderImage(Image image)
    {
        iconPictureBox.Image = image;
    }
}
