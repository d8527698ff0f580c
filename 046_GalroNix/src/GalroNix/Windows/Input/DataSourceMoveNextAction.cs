/*
 * Moves a BindingSource to its next row. The action is enabled only while IsEnabled() holds and
 * the current position is before the last row.
 */
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Input
{
    public class DataSourceMoveNextAction : DataSourceAction
    {
        #region IAction Members
        protected override void ExecuteTarget()
        {            
            this.BindingSource.MoveNext();
        }
        public override bool DoCanExecute()
        {
            // With Count 5, position 3 gives 3 < 4 (enabled) and position 4 is disabled. An empty
            // source has Position -1, and -1 < -1 is false.
            return IsEnabled() && this.BindingSource.Position < this.BindingSource.Count - 1;
        }

        #endregion
    }
    
}
