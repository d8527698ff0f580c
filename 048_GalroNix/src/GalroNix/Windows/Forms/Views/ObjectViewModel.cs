/*
 * Declares a view model that adds nothing to AssemblyViewModelBase.
 */
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
   public class ObjectViewModel:AssemblyViewModelBase
    {
       public ObjectViewModel()
        : base()
        {
        }
    }
}
