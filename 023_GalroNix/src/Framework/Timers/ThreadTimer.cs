/*
 * Periodic timer built on System.Threading.Timer, whose callbacks run on thread-pool threads and
 * raise Tick. The underlying timer is created lazily and starts halted. Setting Enabled to true
 * schedules it with due time and period both equal to Interval, and setting it to false halts it.
 * Start, Stop and Dispose only toggle Enabled.
 */
using System;
using System.Threading;

namespace GalroNix.Framework.Timers {
    public class ThreadTimer:ITimer, IDisposable {
        bool enabled;
        EventHandler dt;
        [NonSerialized]
        Timer timer;
        int interval;

        public ThreadTimer() {
        }

        public void Dispose() {
            // Checks the field rather than InternalTimer, so disposing an unused instance does not
            // create a timer just to stop it.
            if (timer != null) {
                Enabled = false;
            }
        }

        public void Start() {
            Enabled = true;
        }

        public void Stop() {
            Enabled = false;
        }

        public bool Enabled {
            get {
                return enabled;
            }
            set {
                enabled = value;
                if (enabled) {
                    InternalTimer.Change(this.interval, this.interval);
                }
                else {
                    // -1 is Timeout.Infinite for both due time and period, so no further callbacks
                    // are scheduled.
                    InternalTimer.Change(-1, -1);
                }
            }
        }

        public event EventHandler Tick {
            add {
                EventHandler handler2;
                EventHandler tick = this.dt;
                do {
                    handler2 = tick;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    tick = Interlocked.CompareExchange<EventHandler>(ref this.dt, handler3, handler2);
                }
                while (tick != handler2);
            }
            remove {
                EventHandler handler2;
                EventHandler tick = this.dt;
                do {
                    handler2 = tick;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    tick = Interlocked.CompareExchange<EventHandler>(ref this.dt, handler3, handler2);
                }
                while (tick != handler2);
            }
        }
        void AutoActionTimerCallback(object obj) {
            if (this.dt != null) {
                this.dt(this, EventArgs.Empty);
            }
        }

        protected Timer InternalTimer {
            get {
                if (this.timer == null) {
                    // Created halted with (-1, -1); callbacks start only after Enabled or Interval
                    // schedules it.
                    this.timer = new Timer(AutoActionTimerCallback, null, -1, -1);
                }
                return this.timer;
            }
        }

        public int Interval {
            get {
                return interval;
            }
            set {
                interval = value;
                // Reschedules at once whatever Enabled is, with the first tick after one full
                // interval. For example, 500 gives ticks at 500, 1000 and 1500 ms.
                InternalTimer.Change(this.interval, this.interval);
            }
        }
    }
}
