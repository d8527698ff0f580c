/*
 * A host that raises an event with KeyEventArgs for key input and reports design mode.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
  public interface IInputGestureHost
  {
    event EventHandler<KeyEventArgs> InputKeyPressed;
    bool IsDesignMode { get; }
  }
}
