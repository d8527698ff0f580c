/*
 * Exposes one event that reports clipboard changes through ClipboardChangedEventArgs.
 */
using System;

namespace GalroNix.Platform
{
  public interface IClipboardMonitor
  {
    event EventHandler<ClipboardChangedEventArgs> ClipboardChanged;
  }
}
