/*
 * Command action that adds a new item to its BindingSource, executable only while enabled and
 * while the source allows new items.
 */
namespace GalroNix.Windows.Input
{
    /// <summary>
    /// 作用于数据源的添加新项目。
    /// </summary>
    public class DataSourceAddNewAction : DataSourceAction
    {
        protected override void ExecuteTarget()
        {
            this.BindingSource.AddNew();
        }

        public override bool DoCanExecute()
        {
            return IsEnabled() && this.BindingSource.AllowNew;
        }
    }
}
