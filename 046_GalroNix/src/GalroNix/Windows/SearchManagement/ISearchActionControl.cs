/*
 * Abstracts a clickable control with settable visible and enabled flags, used in search.
 */
using System;

namespace GalroNix.Windows.SearchManagement
{
  public interface ISearchActionControl
  {
    bool Visible { get;set; }
    bool Enabled { get;set; }
    event EventHandler Click;
  }
}
