/*
 * Accepts a text string to search for within the implementing object.
 */
namespace GalroNix.Windows.Views
{
  public interface ISearchable
  {
    void Search(string text);
  }
}
