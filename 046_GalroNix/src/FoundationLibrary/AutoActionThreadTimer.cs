/*
 * Runs a timer on a System.Threading.Timer but marshals each tick onto hostControl's UI thread
 * with Invoke. The timer is created lazily, in a stopped state, by InternalTimer, and it carries
 * an EventHandler for InternalTimerHandler as its state. Enabled and Interval both reconfigure it
 * through Change.
 */
using System;
using System.Windows.Forms;

using Timer = System.Threading.Timer;

namespace FoundationLibrary
{
    public class AutoActionThreadTimer : AutoActionTimer
    {
        private Control hostControl;
        private bool enabled;
        [NonSerialized]
        private Timer timer;
        private int interval;

        public AutoActionThreadTimer(Control hostControl):this(null, hostControl) { }

        public AutoActionThreadTimer(AutoActionManager manager, Control hostControl)
            : base(manager)
        {
            enabled = false;
            this.hostControl = hostControl;
        }

        /// <summary>
        /// Checking the field, not InternalTimer, avoids creating a timer only to stop it.
        /// </summary>
        public override void Dispose()
        {
            if (timer != null)
            {
                Enabled = false;
            }
        }

        public override void Start()
        {
            this.Enabled = true;
        }

        public override bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
                if (enabled)
                {
                    // Due time and period are both the interval: at 500, the first tick comes
                    // after 500 ms and then every 500 ms.
                    InternalTimer.Change(interval, interval);
                }
                else
                {
                    // -1 is Timeout.Infinite for both values, which stops further ticks.
                    InternalTimer.Change(-1, -1);
                }
            }
        }

        private void AutoActionTimerCallback(object obj)
        {
            // Invoke needs a created handle, so ticks are dropped until the host has one. Invoke
            // also blocks the timer thread until the handler finishes.
            if (hostControl.IsHandleCreated)
            {
                hostControl.Invoke((EventHandler)obj);
            }
        }

        protected Timer InternalTimer
        {
            get
            {
                if (timer == null)
                {
                    // The EventHandler is the state object handed to every callback.
                    timer = new Timer(AutoActionTimerCallback, new EventHandler(InternalTimerHandler), -1, -1);
                }
                return timer;
            }
        }

        public override int Interval
        {
            get
            {
                return interval;
            }
            set
            {
                interval = value;
                InternalTimer.Change(interval, interval);
            }
        }
    }
}
