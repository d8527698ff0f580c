/*
 * Declares a view form over ViewModelBase whose constructors only forward to the base, one of them
 * taking an ObjectViewModel.
 */
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    public class ObjectViewBase : ViewModelForm<ViewModelBase>
    {
        public ObjectViewBase()
            : base()
        {
        }

        public ObjectViewBase(ObjectViewModel viewModel)
            : base(viewModel)
        {
        }
    }
}
