using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// Clear selection of source list control.
	/// </summary>
	public class ListClearAction : ListAction
	{
		protected override void ExecuteTarget()
		{
			SourceList.ClearSelected();
		}

		public override bool DoCanExecute()
		{
			// Clearing is offered only when something is selected, so the command stays disabled
			// on an empty selection.
			return IsEnabled() && SourceList.SelectedItems.Count > 0;
		}
	}
}
