/*
 * A search form whose Search forwards the text to its view model when that model is ISearchable,
 * and otherwise does nothing.
 */
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms.Views;

namespace SearchViews
{
	public class SearchForm : ViewModelForm<IFormModel>, ISearchable
	{
		public SearchForm()
			: base()
		{
		}

		public SearchForm(IFormModel viewModel)
			: base(viewModel)
		{
		}

		public virtual void Search(string text)
		{
			if (!this.HasViewModel) { return; }

			if (this.ViewModel is ISearchable)
			{
				((ISearchable)this.ViewModel).Search(text);
			}
		}
	}
}
