/*
 * Removes a list's selected items, and is enabled only while at least one item is selected.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
	public class ListDeleteSelectionAction : ListAction
	{
		#region ListAction 成员

		protected override void ExecuteTarget()
		{
			// Goes backwards because each removal shrinks SelectedItems and would shift the later
			// indices.
			for(int i = SourceList.SelectedItems.Count - 1; i >= 0; i--)
				SourceList.Items.Remove(SourceList.SelectedItems[i]);
		}

		public override bool DoCanExecute()
		{
			return IsEnabled() && SourceList.SelectedItems.Count > 0;
		}

		#endregion
	}
}
