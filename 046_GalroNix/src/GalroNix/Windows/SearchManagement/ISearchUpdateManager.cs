/*
 * Offers BeginUpdate taking a search option, EndUpdate, per-item UpdateItem calls and a Count.
 */
namespace GalroNix.Windows.SearchManagement
{
  public interface ISearchUpdateManager
  {
    void BeginUpdate(ISearchOptionInfo searchOption);
    int Count { get; }
    void EndUpdate();
    void UpdateItem(object item);
  }
}
