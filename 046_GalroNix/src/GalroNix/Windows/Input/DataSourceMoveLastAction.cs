/*
 * Moves the BindingSource to its last item; this is allowed only while the action is enabled and
 * the position is before the last item.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    public class DataSourceMoveLastAction : DataSourceAction
    {
        protected override void ExecuteTarget()
        {
            this.BindingSource.MoveLast();
        }

        public override bool DoCanExecute()
        {
            return this.IsEnabled() && this.BindingSource.Position < this.BindingSource.Count - 1;
        }
    }
}
