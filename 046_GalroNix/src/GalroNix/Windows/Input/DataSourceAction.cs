/*
 * Commands that act on a WinForms BindingSource: the base enables only when a source is assigned,
 * and subclasses add position or removal checks before moving back or deleting the current row.
 */
using System.Windows.Forms;

using System.ComponentModel;
namespace GalroNix.Windows.Input
{
    public class DataSourceAction : ViewCommand
    {
        public DataSourceAction()
        {
            Category = "Dataset";
        }
        private BindingSource _Source;
        [Category("Dataset"), DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return _Source; }
            set { _Source = value; }
        }
        protected bool IsEnabled()
        {
            return _Source != null;
        }
        public override bool DoCanExecute()
        {
            return IsEnabled();
        }
    }
    public class DataSourceMovePreviousAction : DataSourceAction
    {
        protected override void ExecuteTarget()
        {
            BindingSource.MovePrevious();
        }
        public override bool DoCanExecute()
        {
            // Position 0 is the first row, so moving back is offered only from the second row on.
            return IsEnabled() && BindingSource.Position > 0;
        }
    }
    public class DataSourceDeleteAction : DataSourceAction
    {
        protected override void ExecuteTarget()
        {
            BindingSource.RemoveCurrent();
        }
        public override bool DoCanExecute()
        {
            // Needs a source that permits removal and has at least one row.
            return IsEnabled() && BindingSource.AllowRemove && BindingSource.Count > 0;
        }
    }
}
