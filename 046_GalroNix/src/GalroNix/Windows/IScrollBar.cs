/*
 * Abstracts a scroll bar's range, position, step sizes, visibility and change event. It also
 * exposes the underlying Windows Forms Control.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows
{
  public interface IScrollBar
  {
    int Minimum { get;set; }
    int Maximum { get;set; }
    int Value { get;set; }
    int LargeChange { get;set; }
    int SmallChange { get;set; }
    event EventHandler ValueChanged;
    bool Visible { get; set; }
    Control Control { get; }
  }
}
