/*
 * Wraps delegates as an ICommand. Execute runs ExecuteDelegate when one is set and then marks
 * CommandSucceeded. CanExecute asks CanExecuteDelegate, and a null predicate means the command can
 * always run. Each CanExecute call stores its answer in Enabled. A change of Enabled raises
 * CanExecuteChanged to the handlers kept in a delegate field that a compare-and-swap loop updates.
 */
using System;

namespace GalroNix.Framework
{
    public class DelegateCommand : ICommand
    {
        bool enabled;
        public DelegateCommand()
        {

        }

        public DelegateCommand(Action executeDelegate)
        {
            this.ExecuteDelegate = DelegateUtility.Convert(executeDelegate);
        }

        public DelegateCommand(Action<Object> executeDelegate)
        {
            this.ExecuteDelegate = executeDelegate;
        }

        public DelegateCommand(Action<Object> executeDelegate, Predicate<Object> canExecuteDelegate)
        {
            this.ExecuteDelegate = executeDelegate;
            this.CanExecuteDelegate = canExecuteDelegate;
        }

        public Boolean CommandSucceeded
        {
            get;
            set;
        }

        public Predicate<Object> CanExecuteDelegate
        {
            get;
            set;
        }

        public Action<Object> ExecuteDelegate
        {
            get;
            set;
        }

        public Boolean Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                // Unchanged values return early, so listeners hear only about real changes.
                if (this.enabled == value)
                {
                    return;
                }

                this.enabled = value;
                RaiseCanExecuteChanged();
            }
        }

        #region ICommand Members
        public bool CanExecute(object parameter)
        {
            // The assignment goes through the Enabled setter, so an answer that differs from the
            // last one raises CanExecuteChanged. A handler that calls CanExecute again and gets
            // the same answer causes no further event.
            return Enabled = DoCanExecute(parameter);
        }

        protected bool DoCanExecute(object parameter)
        {
            return this.CanExecuteDelegate == null || this.CanExecuteDelegate(parameter);
        }

        EventHandler et;
        public event EventHandler CanExecuteChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler eventHandler = this.et;
                // Retries until no other thread has replaced the handler list between the read and
                // the swap. Delegate.Combine builds a new delegate each time, so a concurrent add
                // or remove is not lost.
                do
                {
                    handler2 = eventHandler;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.et, handler3, handler2);
                } while (eventHandler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler eventHandler = this.et;
                do
                {
                    handler2 = eventHandler;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.et, handler3, handler2);
                } while (eventHandler != handler2);
            }
        }

        protected void RaiseCanExecuteChanged()
        {
            if (this.et != null)
            { this.et(this, EventArgs.Empty); }
        }

        public void Execute(Object parameter)
        {
            if (this.ExecuteDelegate != null)
            {
                this.ExecuteDelegate(parameter);
                // Set only after the delegate returns normally. An exception leaves the flag as it
                // was, and with no delegate nothing changes.
                this.CommandSucceeded = true;
            }

        }
        #endregion
    }
}
