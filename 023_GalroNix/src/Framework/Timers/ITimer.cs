/*
 * Disposable timer contract with an enable flag, an interval, start and stop calls, and a Tick
 * event.
 */
using System;

namespace GalroNix.Framework.Timers
{
    public interface ITimer : IDisposable
    {
        bool Enabled { get; set; }
        int Interval { get; set; }

        void Start();
        void Stop();

        event EventHandler Tick;
    }
}
