/*
 * Holds a search pattern, a numeric ID and a pending-request flag, all settable.
 */
namespace GalroNix.Windows.SearchManagement
{
  public interface ISearchOptionInfo
  {
    bool IsRequestPending { get;set; }
    string SearchPattern { get;set; }
    int ID { get;set;}
  }
}
