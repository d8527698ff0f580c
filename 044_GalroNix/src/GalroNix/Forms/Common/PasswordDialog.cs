using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Widgets;

/// <summary>
/// Asks for an archive's password: the suite's password input with a box that shows the typed password.
/// </summary>
public class PasswordDialog : InputPasswordForm
{
    protected CheckBox showPasswordCheckBox;

    public PasswordDialog()
    {
        showPasswordCheckBox = new CheckBox { Text = "Show password", AutoSize = true, Location = new Point(135, 180), BackColor = Color.Transparent };
        showPasswordCheckBox.CheckedChanged += (sender, e) => textBoxInput.UseSystemPasswordChar = !showPasswordCheckBox.Checked;
        mainPanel.Controls.Add(showPasswordCheckBox);
    }
}
