/*
 * Exposes the native window handle of the form that accepts hot keys.
 */
using System;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
  public interface IHotKeyAcceptor
  {
    IntPtr FormHandle { get; }
  }
}
