/*
 * Wraps a view behind one window-like surface. It offers focus, activation, bring-to-front, hide
 * and update calls, plus bounds, visibility, cursor and a nullable dialog result. It also raises a
 * Closed event and supplies an ISynchronizeInvoke for marshalling.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Views
{
  public interface IViewAdapter
  {
    void Focus();
    void BringToFront();
    void Update();
    event EventHandler Closed;
    Rectangle Bounds { get; }
    void Hide();
    bool? DialogResult { get; set; }
    bool Visible { get; }
    void Activate();
    Cursor Cursor { get;set; }
    System.ComponentModel.ISynchronizeInvoke SynchronizeInvoke { get; }
  }
}
