/*
 * Offers begin and end view-update calls and a bool-returning TryUpdateItem for a search option.
 */
namespace GalroNix.Windows.SearchManagement
{
  public interface ISearchViewUpdateManager
  {
    void BeginUpdateView();
    void EndUpdateView();
    bool TryUpdateItem(ISearchOptionInfo searchOption);
  }
}
