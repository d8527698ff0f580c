/*
 * Non-generic form over ViewModelBase that hands search text to its view model when that view
 * model is ISearchable; with no view model, or one that is not searchable, Search does nothing.
 */
using System.Windows.Forms;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    public class ViewModelFormCommon : ViewModelForm<ViewModelBase>, ISearchable
    {
        public ViewModelFormCommon()
            : base()
        {
        }

        public ViewModelFormCommon(ViewModelBase viewModel)
            : base(viewModel)
        {

        }

        public virtual void Search(string text)
        {
            if (!this.HasViewModel)
                return;

            if (this.ViewModel is ISearchable)
            {
                ((ISearchable)this.ViewModel).Search(text);
            }
        }
    }
}
