/*
 * A dialog view model that adds nothing to ViewModelBase except an empty constructor.
 */
using GalroNix.Windows.Views;

namespace ViewModels
{
    public class DialogViewModel:ViewModelBase{
        public DialogViewModel(){
        }
    }
}
