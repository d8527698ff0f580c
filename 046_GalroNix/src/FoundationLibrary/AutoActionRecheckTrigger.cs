/*
 * Delays the first automatic action of an AutoActionManager behind a recheck. The timer first runs
 * InternalTriggerRecheck after TriggerInterval. If the recheck passes, the timer switches back to
 * the normal handler and Manager.Interval, and the action fires; if it fails, the trigger stops.
 */
using System.Windows.Forms;

namespace FoundationLibrary
{
    public class AutoActionRecheckTrigger : AutoActionTrigger
    {
        public AutoActionRecheckTrigger()
            : this(null)
        {
        }

        public AutoActionRecheckTrigger(AutoActionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Read only in DoInitialize, so a change made after Trigger has started applies at the
        /// next initialization; defaults to 0.
        /// </summary>
        private int triggerInterval;

        public int TriggerInterval
        {
            get
            {
                return triggerInterval;
            }
            set
            {
                if (triggerInterval != value)
                {
                    triggerInterval = value;
                }
            }
        }

        #region re-write base operation

        protected override void DoInitialize()
        {
            base.DoInitialize();
            this.Manager.Timer.SetAutoActionHandler(this.InternalTriggerRecheck);
            this.Manager.Timer.Interval = this.triggerInterval; //定制一个新的开始执行时间间隔，以后按默认间隔执行。
            // Trigger only initializes from the Stop state, so leaving Stop here also keeps a
            // second Trigger call from restarting the delay.
            this.Manager.State = AutoActionState.Triggering;    //必须手工先指定为触发状态。
        }

        /// <summary>
        /// Driver for Trigger，child object can re-write it
        /// </summary>
        protected override void DoTrigger()
        {
            //nothing to do.
        }

        /// <summary>
        /// 动态重新设置 Trigger 操作，可以在父类方法基础上再来定制。
        /// </summary>
        protected virtual bool DoTriggerRecheck()
        {
            return this.Manager.Handler.CanTrigger();
        }

        #endregion

        protected void InternalTriggerRecheck()
        {
            // If the recheck fails, the whole trigger stops. Otherwise base.DoInitialize puts
            // HandleAutoAction back as the timer handler, so the recheck runs once per start, and
            // base.DoTrigger fires the action at once when ShouldHandleAutoActionOnTrigger is set.
            if (!DoTriggerRecheck())
            {
                this.Stop();
                return;
            }
            base.DoInitialize();    //重置触发时间间隔为默认间隔。
            base.DoTrigger();
        }
    }
}
