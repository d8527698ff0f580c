/*
 * Abstracts a text input control. It covers text and foreground colour, focus state, select-all,
 * and events for gaining or losing focus and for text edits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows
{
  /// <summary>
  /// Interface for self-managed controls.
  /// </summary>
  public interface IInputControl
  {
    Color ForeColor { get;set; }
    string Text { get;set; }
    bool Focused { get; }
    void SelectAll();
    event EventHandler GotFocus;
    event EventHandler LostFocus;
    event EventHandler TextChanged;
  }
}
