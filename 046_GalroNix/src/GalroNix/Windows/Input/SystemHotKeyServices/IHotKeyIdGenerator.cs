/*
 * Produces an integer id for a HotKey and lets a given id be deleted.
 */
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
  public interface IHotKeyIdGenerator
  {
    int GenerateId(HotKey hotKey);
    void DeleteId(int id);
  }
}
