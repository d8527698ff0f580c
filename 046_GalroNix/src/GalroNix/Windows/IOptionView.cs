/*
 * Describes an options page that can save or cancel its edits and exposes read-only text.
 */
namespace GalroNix.Windows
{
  public interface IOptionView
  {
    void Save();
    void Cancel();
    string Text { get;}
  }
}
