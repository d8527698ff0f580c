/*
 * Decides whether a custom automatic action may run, and announces when it has run, both through
 * events. CanTrigger asks every TriggerChecking subscriber through RaiseTriggerChecking and
 * reports false when the shared CancelEventArgs ends up cancelled. DoAutoAction only notifies
 * AutoActionExecuted subscribers and does no work of its own. Both events keep their handler lists
 * in private delegate fields. These are updated with a lock-free compare-and-swap loop, so
 * subscriptions made from several threads do not overwrite each other.
 */
namespace FoundationLibrary
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;

    /// <summary>
    /// 表示一个可自定义行为的自动操作处理程序。
    /// </summary>
    public class AutoActionHandler : AutoActionComponent
    {
        // 事件处理程序。
        private System.ComponentModel.CancelEventHandler triggerChecking;
        /// <summary>
        /// Backing delegates of the two events. Each stays null until a handler subscribes, and the
        /// raise code treats null as having no subscribers.
        /// </summary>
        private EventHandler autoActionExecuted;

        /// <summary>
        /// 初始化 <see cref="AutoActionHandler"/> 类的新实例。
        /// </summary>
        public AutoActionHandler()
            : this(null)
        {
        }

        /// <summary>
        /// 初始化 <see cref="AutoActionHandler"/> 类的新实例。
        /// </summary>
        /// <param name="manager">与自动操作处理程序关联的自动操作管理器。</param>
        public AutoActionHandler(AutoActionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// 获取一个值表示是否能进行自定义操作。
        /// </summary>
        /// <returns>能进行自定义操作返回 true，否则返回 false。</returns>
        public virtual bool CanTrigger()
        {
            // The result follows RaiseTriggerChecking exactly, so with no subscribers the action
            // is allowed.
            if (!this.RaiseTriggerChecking()) // 不能执行操作的状态。
            {
                return false;
            }
            else // 可以执行操作的状态。
            {
                return true;
            }
        }

        /// <summary>
        /// 引发 <see cref="TriggerChecking"/> 事件。
        /// </summary>
        /// <returns>如果某处理程序取消判断则返回 false，否则返回 true。</returns>
        protected bool RaiseTriggerChecking()
        {
            // With no subscriber nothing can veto, so the check passes.
            if (this.triggerChecking == null) // 未处理此事件。
            {
                return true;
            }

            // 引发事件，判断是否取消判断操作。
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            // All subscribers run in order against the same args object, so the final Cancel value
            // is what the last handler to touch it left; a later handler can clear an earlier
            // veto.
            this.triggerChecking(this, e);
            if (e.Cancel) // 取消判断。
            {
                return false;
            }

            // 执行判断操作。
            return true;
        }

        /// <summary>
        /// 当判断是否执行自定义操作时发生。
        /// </summary>
        public event System.ComponentModel.CancelEventHandler TriggerChecking
        {
            add
            {
                // Lock-free add: snapshot the current list, build a combined delegate, and publish
                // it only if the field still holds the snapshot. CompareExchange returns the value
                // it found, so a mismatch means another thread changed the list, and the loop
                // retries from that newer value.
                System.ComponentModel.CancelEventHandler expected = this.triggerChecking;
                System.ComponentModel.CancelEventHandler actual;
                do
                {
                    actual = expected;
                    System.ComponentModel.CancelEventHandler newValue = (System.ComponentModel.CancelEventHandler)Delegate.Combine(actual, value);
                    expected = System.Threading.Interlocked.CompareExchange(ref this.triggerChecking, newValue, actual);
                }
                while (expected != actual);
            }

            remove
            {
                // Same retry loop as add, using Delegate.Remove; removing a handler that is not
                // subscribed leaves the list unchanged.
                System.ComponentModel.CancelEventHandler expected = this.triggerChecking;
                System.ComponentModel.CancelEventHandler actual;
                do
                {
                    actual = expected;
                    System.ComponentModel.CancelEventHandler newValue = (System.ComponentModel.CancelEventHandler)Delegate.Remove(actual, value);
                    expected = System.Threading.Interlocked.CompareExchange(ref this.triggerChecking, newValue, actual);
                }
                while (expected != actual);
            }
        }

        /// <summary>
        /// 执行自动操作。
        /// </summary>
        public virtual void DoAutoAction()
        {
            // The base implementation performs no action beyond notifying subscribers with
            // EventArgs.Empty.
            if (this.autoActionExecuted != null)
            {
                this.autoActionExecuted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 自动操作执行完毕时发生。
        /// </summary>
        public event EventHandler AutoActionExecuted
        {
            add
            {
                // Same compare-and-swap subscription loop as TriggerChecking, applied to
                // autoActionExecuted.
                EventHandler expected = this.autoActionExecuted;
                EventHandler actual;
                do
                {
                    actual = expected;
                    EventHandler newValue = (EventHandler)Delegate.Combine(actual, value);
                    expected = System.Threading.Interlocked.CompareExchange(ref this.autoActionExecuted, newValue, actual);
                }
                while (expected != actual);
            }

            remove
            {
                EventHandler expected = this.autoActionExecuted;
                EventHandler actual;
                do
                {
                    actual = expected;
                    EventHandler newValue = (EventHandler)Delegate.Remove(actual, value);
                    expected = System.Threading.Interlocked.CompareExchange(ref this.autoActionExecuted, newValue, actual);
                }
                while (expected != actual);
            }
        }
    }
}
