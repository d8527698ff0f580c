using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    public class EditCopyAction : EditAction
    {
        public EditCopyAction()
        {
            this.ShortCut = Keys.Control | Keys.C;
        }

        protected override void ExecuteTarget()
        {
            this.GetCurrTextBox().Copy();
        }

        public override bool DoCanExecute()
        {
            return HasSelectedText();
        }
    }
}
