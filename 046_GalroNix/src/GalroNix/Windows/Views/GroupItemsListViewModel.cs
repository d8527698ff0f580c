/*
 * Adds no members or behavior to AssemblyViewModelBase beyond a parameterless constructor.
 */
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Views
{
	public class GroupItemsListViewModel : AssemblyViewModelBase
	{
		public GroupItemsListViewModel()
		{
		}
	}
}
