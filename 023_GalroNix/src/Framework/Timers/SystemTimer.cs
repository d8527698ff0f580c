/*
 * Adapts System.Timers.Timer to ITimer: Elapsed is re-raised as Tick, and explicit interface
 * members forward Interval, Enabled, Start and Stop to the base timer.
 */
using System;
using System.Timers;

namespace GalroNix.Framework.Timers
{
    public class SystemTimer : Timer , ITimer
    {
        public SystemTimer()
            : base()
        {
            this.Elapsed +=new ElapsedEventHandler(SystemTimer_Elapsed);
        }

        void SystemTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (Tick != null) {
                // Tick carries EventArgs.Empty, so the signal time in ElapsedEventArgs is dropped.
                Tick(sender, EventArgs.Empty);
            }
        }

        int ITimer.Interval
        {
            get
            {
                // The base interval is a double in milliseconds, and the cast truncates it, so
                // 250.9 reads as 250.
                return (int)this.Interval;
            }
            set
            {
                this.Interval = value;
            }
        }


        public event EventHandler Tick;

        bool ITimer.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        void ITimer.Start()
        {
            this.Start();
        }

        void ITimer.Stop()
        {
            this.Stop();
        }
    }
}
