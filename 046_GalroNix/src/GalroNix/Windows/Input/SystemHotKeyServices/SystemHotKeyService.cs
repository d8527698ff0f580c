/*
 * Declares a delegate that receives a window message and a Handled flag, both by reference, so
 * changes reach the caller.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
  public delegate void MessageEventHandler(Object Sender, ref Message msg, ref bool Handled);
}
