using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A check box that can clear itself when it is disabled.
    /// </summary>
    public class WCheckBox : CheckBox
    {
        [DefaultValue(false)]
        public bool UncheckOnDisabled { get; set; }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled && UncheckOnDisabled)
                Checked = false;
        }
    }
}
