/*
 * Select-all command bound to Ctrl+A that selects the text of the current text box. It is
 * available only when a text box is current and its text is non-empty.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    public class EditSelectAllAction : EditAction
    {
        public EditSelectAllAction() : base() {
            this.ShortCut = Keys.Control | Keys.A;
        }

        protected override void ExecuteTarget() {
            this.GetCurrTextBox().SelectAll();
        }

        public override bool DoCanExecute() {
            if (this.GetCurrTextBox() == null) {
                return false;
            }

            return this.GetCurrTextBox().Text != string.Empty;
        }

    }
}
