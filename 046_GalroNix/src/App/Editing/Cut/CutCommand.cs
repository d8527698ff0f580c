/*
 * Cuts the selection from the control aij() returns, bound to the Ctrl+X shortcut.
 */
using System.Windows.Forms;

namespace App.Editing.Cut
{
    public class CutCommand : w.TextEditCommandBase
    {
        public CutCommand()
        {
            // Keys values are flags, so OR combines the key and the modifier into one shortcut.
            dka = Keys.X | Keys.Control;
        }

         protected override void Execute()
        {
            aij().Cut();
        }

         public override bool CanExecute()
         {
             return aii();
         }
        
    }
}
