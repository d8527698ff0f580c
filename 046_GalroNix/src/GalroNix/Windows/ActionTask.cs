/*
 * ActionTask runs an optional Action delegate and then raises Executing, both inside a transactor
 * scope that IsExecuting reads. DelayTask adds a timer: Start arms it with Delay milliseconds, and
 * the tick stops the timer before calling Execute, so each arming leads to at most one run.
 * ResetDelay, Restart and RestartIfLess push back a pending run, Cancel stops it, and Dispose
 * releases the timer. If no timer was assigned, Start creates one from TimeService.UITimer().
 */
using System;
using GalroNix.Framework;
using GalroNix.Windows.Input;
using GalroNix.Framework.Timers;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows
{
    public class ActionTask
    {
        public Action Action;
        private Transactor executeTransactor = new Transactor();
        #region Events
        public event EventHandler Executing;
        protected void RaiseExecuting()
        {
            OnExecuting(EventArgs.Empty);
        }
        protected virtual void OnExecuting(EventArgs e)
        {
            if (Executing != null)
            {
                Executing(this, e);
            }
        }
        #endregion
        public void Execute()
        {
            // The Action runs first and Executing is raised after it, both inside the transactor
            // scope, so handlers are called while that scope is still open.
            using (executeTransactor.Begin())
            {
                if (Action != null)
                {
                    Action();
                }
                RaiseExecuting();
            }            
        }
        public bool IsExecuting
        {
            get
            {
                return executeTransactor.IsActive;
            }
        }
    }
    public class DelayTask : ActionTask ,IDisposable
    {
        [System.ComponentModel.DefaultValue(null)]
        public ITimer Timer
        {
            get
            {
                return m_Timer; 
            }
            set
            {
                if (m_Timer == value)
                {
                    return;
                }
                // The Tick subscription moves from the old timer to the new one, so only the
                // current timer can trigger Execute.
                if (Timer != null)
                {
                    Timer.Tick -= this.Timer_Tick;
                }
                m_Timer = value;
                if (Timer != null)
                {
                    Timer.Tick += this.Timer_Tick;
                }
            }
        }
        
        private ITimer m_Timer;
        public int Delay;
        void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping before executing makes the timer one-shot, so one Start gives one Execute
            // rather than one per interval.
            this.Timer.Stop();
            Execute();
        }
        public void ResetDelay()
        {
            if (Timer == null)
            {
                return;
            }
            // Only a running countdown is restarted; a stopped timer stays stopped, so this never
            // schedules a new run.
            if(!Timer.Enabled)
            {
                return;
            }
            this.Timer.Stop();
            this.Timer.Start();
        }
        public void Restart()
        {
            this.Start(true);
        }
        public bool IsWaiting
        {
            get
            {
                if (Timer == null) 
                {
                    return false;
                }
                return Timer.Enabled;
            }
        }
        private DateTime StartTime;
        public void RestartIfLess(int milliseconds)
        {
            bool reset = false;
            // StartTime is taken only when no countdown is running, so later calls measure from
            // the first start. With milliseconds = 500, a call 300 ms in restarts the countdown. A
            // call 600 ms in calls Start(false), which returns because the timer is running.
            if (!IsWaiting)
            {
                this.StartTime = DateTime.Now;
            }
            else
            {
                if ((DateTime.Now - this.StartTime).TotalMilliseconds < milliseconds)
                {
                    reset = true;
                }
            }
            Start(reset);
        }
        public  void  Start(bool reset = false)
        {
            if (Timer == null)
            {
                Timer = TimeService.UITimer();
            }
            // A running timer is either left alone or restarted with its current Interval. A new
            // Delay value only takes effect when a stopped timer is started.
            if (Timer.Enabled)
            {
                if (!reset)
                {
                    return;
                }
                this.Timer.Stop();
                this.Timer.Start();
            }
            else
            {
                this.Timer.Interval = Delay;
                this.Timer.Start();
            }
        }
        public void Cancel()
        {
            if (Timer == null)
            {
                return;
            }
            Timer.Stop();
        }
        #region IDisposable Members

        public void Dispose()
        {
            if (Timer != null)
            {
                ((IDisposable)Timer).Dispose();
                // Assigning null through the property also detaches Timer_Tick from the disposed
                // timer.
                Timer = null;
            }
        }

        #endregion
    }
}
