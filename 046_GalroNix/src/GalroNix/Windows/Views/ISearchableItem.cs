/*
 * Supplies the strings of an item that a search should examine.
 */
using System.Collections.Generic;

namespace GalroNix.Windows.Views
{
  public interface ISearchableItem
  {
    IEnumerable<string> AspectsToSearch { get; }
  }
}
