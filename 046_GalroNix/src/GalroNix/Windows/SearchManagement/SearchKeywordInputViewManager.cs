/*
 * An InputViewManager for search input, keeping a typed ISearchInputControl reference that hides
 * the base field.
 */
using GalroNix.Windows.SearchManagement;

namespace GalroNix.Windows.SearchManagement
{
    public class SearchKeywordInputViewManager : InputViewManager
    {
        protected ISearchInputControl viewControl;
        
        public SearchKeywordInputViewManager(ISearchInputControl viewControl) : base(viewControl)
        {
            this.viewControl = viewControl;
        }
    }
}
