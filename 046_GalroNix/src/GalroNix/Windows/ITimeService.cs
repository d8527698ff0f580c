/*
 * Creates UI timers, either with no arguments or given an IContainer.
 */
using System.ComponentModel;
using GalroNix.Framework.Timers;

namespace GalroNix.Windows
{
  public interface ITimeService
  {
    ITimer UITimer(IContainer container);
    ITimer UITimer();
  }
}
