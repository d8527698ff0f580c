/*
 * Drives a repeating automatic action through the manager's timer and State. Trigger stops
 * everything when the handler reports it cannot trigger. From the Stop state it sets the timer
 * handler and interval, starts the timer and runs DoTrigger. Each HandleAutoAction call rechecks
 * CanTrigger, then moves the state from Running through the action to Waiting. Stop ends in the
 * Stop state, with the timer disposed or disabled. Subclasses change behaviour through the
 * protected virtual Do* methods.
 */
namespace FoundationLibrary
{
    public class AutoActionTrigger : AutoActionComponent
    {
        public AutoActionTrigger()
            : this(null)
        {
        }

        /// <summary>
        /// When false, DoTrigger does not fire the action at start, leaving the first run to the
        /// timer handler.
        /// </summary>
        public bool ShouldHandleAutoActionOnTrigger = true;

        public AutoActionTrigger(AutoActionManager manager)
            : base(manager)
        {
        }

        #region implement

        /// <summary>
        /// Driver for initializing function, child object can re-write it
        /// </summary>
        protected virtual void DoInitialize()
        {
            this.Manager.Timer.SetAutoActionHandler(this.HandleAutoAction);
            this.Manager.Timer.Interval = this.Manager.Interval;
        }

        /// <summary>
        /// Driver for stoping, child object can re-write it
        /// </summary>
        protected virtual bool DoStop()
        {
            return true;
        }

        /// <summary>
        /// Driver for Trigger operation，child object can re-write it
        /// </summary>
        protected virtual void DoTrigger()
        {
            if (this.ShouldHandleAutoActionOnTrigger)
            {
                this.Manager.Timer.InvokeAutoActionEventHandler();
            }
        }

        /// <summary>
        /// Handle auto action
        /// </summary>
        protected virtual void HandleAutoAction()
        {
            if (!this.Manager.Handler.CanTrigger())
            {
                this.Stop();
                return;
            }
            this.Manager.State = AutoActionState.Running;
            this.Manager.Handler.DoAutoAction();
            // The state moves to Waiting only if DoAutoAction left it at Running; a state the
            // action set itself, such as Stop, is kept.
            if (this.Manager.State == AutoActionState.Running)
            {
                this.Manager.State = AutoActionState.Waiting;
            }
        }

        #endregion

        private bool shouldDisposeTimerOnStop = true;

        /// <summary>
        /// Gets or sets wheater shoud dispose timer on stop
        /// </summary>
        public bool ShouldDisposeTimerOnStop
        {
            get
            {
                return shouldDisposeTimerOnStop;
            }
            set
            {
                shouldDisposeTimerOnStop = value;
            }
        }

        /// <summary>
        /// Stop
        /// </summary>
        public void Stop()
        {
            if (this.DoStop())
            {
                if (shouldDisposeTimerOnStop)
                {
                    this.Manager.Timer.Dispose();
                }
                else
                {
                    // Here the timer is only disabled, so the same instance can be started again
                    // by a later Trigger.
                    this.Manager.Timer.Enabled = false;
                }
                this.Manager.State = AutoActionState.Stop;
            }
        }

        /// <summary>
        /// Trigger operation
        /// </summary>
        public virtual bool Trigger()
        {
            if (!this.Manager.Handler.CanTrigger())
            {
                // Skips a repeated Stop, and so a repeated timer dispose, when already stopped.
                if (this.Manager.State != AutoActionState.Stop)
                {
                    this.Stop();
                }
                return false;
            }

            // From any other state, such as Running, Waiting or Triggering, the call only returns
            // true, so repeated Trigger calls do not restart the timer.
            if (this.Manager.State == AutoActionState.Stop)
            {
                this.DoInitialize();
                this.Manager.Timer.Start();
                this.DoTrigger();
            }

            return true;
        }
    }
}
