using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms;

/// <summary>
/// The dialogs' push button: the suite's WButton, blue when BlueButton is set; a dialog button closes
/// its window when clicked.
/// </summary>
public class ActionButton : WButton
{
    private bool blueButton;
    private bool dialogButton;

    public bool BlueButton
    {
        get { return blueButton; }
        set
        {
            blueButton = value;
            if (value)
            {
                GlowColor = Color.FromArgb(66, 130, 196);
            }
        }
    }

    public void SetDialogButton(bool value)
    {
        dialogButton = value;
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        Form form = FindForm();
        if (dialogButton && form != null)
        {
            form.Close();
        }
    }
}
