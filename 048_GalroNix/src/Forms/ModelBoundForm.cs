/*
 * A form bound to an IFormModel view model; the second constructor casts a DialogViewModel to
 * IFormModel for the base form.
 */
namespace Forms
{


    using ViewModels;


    using GalroNix.Windows.Forms.Views;


    public class ModelBoundForm : ViewModelForm<IFormModel>{

        public ModelBoundForm()
        {
        }

        public ModelBoundForm(DialogViewModel c):base((IFormModel)c){
        }
    }
}
