/*
 * Pastes clipboard text into the control aij() returns, bound to the Ctrl+V shortcut.
 */
using System.Windows.Forms;

namespace App.Editing.Paste
{
    public class PasteCommand : w.TextEditCommandBase
    {
        public PasteCommand()
        {
            dka = Keys.V | Keys.Control;
        }

        protected override void Execute()
        {
             aij().Paste();
        }

        public override bool CanExecute()
        {
            // Enabled only when aij() is non-null and the clipboard holds text-format data.
            return aij() != null && Clipboard.GetDataObject().GetDataPresent(DataFormats.Text);
        }
    }
}
