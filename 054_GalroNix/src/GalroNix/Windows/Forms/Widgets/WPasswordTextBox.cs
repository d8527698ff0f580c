using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// A password box; a "show password" check box, when given, shows the typed text while it is
    /// checked.
    /// </summary>
    public class WPasswordTextBox : WTextBox
    {
        private CheckBox passwordCharCheckBox;

        [DefaultValue(null)]
        public CheckBox PasswordCharCheckBox
        {
            get { return passwordCharCheckBox; }
            set
            {
                if (passwordCharCheckBox == value)
                    return;
                if (passwordCharCheckBox != null)
                    passwordCharCheckBox.CheckedChanged -= passwordCharCheckBox_CheckedChanged;
                passwordCharCheckBox = value;
                if (passwordCharCheckBox != null)
                    passwordCharCheckBox.CheckedChanged += passwordCharCheckBox_CheckedChanged;
            }
        }

        void passwordCharCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UseSystemPasswordChar = !passwordCharCheckBox.Checked;
        }
    }
}
