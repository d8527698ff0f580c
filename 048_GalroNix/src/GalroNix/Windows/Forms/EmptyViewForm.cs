/*
 * Gives a ViewModelFormCommon form the same hidden, non-activating setup as EmptyForm, reusing
 * EmptyForm's static MakeEmpty on load whenever the form is not in the designer.
 */
namespace GalroNix.Windows.Forms {
    using System;
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.Views;

    public class EmptyViewForm : ViewModelFormCommon {
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            if (! DesignMode)
                MakeEmpty();
        }

        private void MakeEmpty() { EmptyForm.MakeEmpty(this); }

        protected override CreateParams CreateParams {
            get {
                CreateParams createParams = base.CreateParams;
                return createParams.NoAltTab().NoActivate();
            }
        }
    }
}
