/*
 * Abstracts a checkable control: a settable Checked flag and an event raised when that flag
 * changes.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows
{
  public interface ICheckBox
  {
    bool Checked { get;set; }
    event EventHandler CheckedChanged;
  }
}
