/*
 * Defines paste and cut edit actions, bound to Ctrl+V and Ctrl+X, that act on the current text box
 * found by the EditAction base.
 */
using System.Windows.Forms;

using GalroNix.Framework;

namespace GalroNix.Windows.Input
{
    public class EditPasteAction : EditAction
    {
        public EditPasteAction()
        {
            this.ShortCut = Keys.Control | Keys.V;
        }

        protected override void ExecuteTarget()
        {
            this.GetCurrTextBox().Paste();
        }

        /// <summary>
        /// Paste is offered only when there is a current text box and the clipboard holds data in
        /// the text format.
        /// </summary>
        public override bool DoCanExecute()
        {
            return this.GetCurrTextBox() != null && Clipboard.GetDataObject().GetDataPresent(DataFormats.Text);
        }
    }

    public class EditCutAction : EditAction
    {
        public EditCutAction()
        {
            this.ShortCut = Keys.Control | Keys.X;
        }

        protected override void ExecuteTarget()
        {
            this.GetCurrTextBox().Cut();
        }

        /// <summary>
        /// Cut depends only on whether text is selected.
        /// </summary>
        public override bool DoCanExecute()
        {
            return HasSelectedText();
        }
    }
}
