/*
 * Moves a BindingSource to its first record. It can execute only past position 0, so not at the
 * start and not on an empty list.
 */
namespace GalroNix.Windows.Input
{
	public class DataSourceMoveFirstAction : DataSourceAction
	{
		protected override void ExecuteTarget()
		{
			BindingSource.MoveFirst();
		}

		public override bool DoCanExecute()
		{
			return IsEnabled() && BindingSource.Position > 0;
		}
	}
}
