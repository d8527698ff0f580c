/*
 * Handles up and down key navigation from a current node, with each call returning a bool. It also
 * offers an enable switch, a session flag and a Navigated event.
 */
using System;

namespace GalroNix.Windows
{
  public interface IQuickNavigationManager
  {
    bool Enabled { get; set; }
    bool NavigateKeyDown(object currentNode);
    bool NavigateKeyUp(object currentNode);
    bool IsInSession { get; }
    event EventHandler Navigated;
  }
}
