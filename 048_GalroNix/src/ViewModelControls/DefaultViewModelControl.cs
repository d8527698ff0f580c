/*
 * A view-model control with its model typed as IFormModel.
 */
using GalroNix.Windows.Forms.Views;

namespace ViewModelControls
{
	public class DefaultViewModelControl : ViewModelControl<IFormModel>
	{
		public DefaultViewModelControl()
		{
		}
	}
}
