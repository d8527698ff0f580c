/*
 * Closes the generic view model control over ViewModelBase for non-generic use.
 */
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    public class ViewModelControlCommon : ViewModelControl<ViewModelBase>
    {
    }
}
