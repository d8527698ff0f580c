/*
 * Base for timers that run one parameterless callback on each tick. Subclasses own the concrete
 * timer and hook its tick event to InternalTimerHandler. InvokeAutoActionEventHandler then runs
 * whatever callback was last passed to SetAutoActionHandler.
 */
using System;
using System.Windows.Forms;

namespace FoundationLibrary
{
	public abstract class AutoActionTimer : AutoActionComponent
	{
		protected MethodInvoker autoActionEventHandler;

		public AutoActionTimer() : this(null)
		{
			
		}

		public AutoActionTimer(AutoActionManager manager) : base(manager)
		{
			
		}

		public virtual void Dispose()
		{
		}

		public abstract void Start();

		public abstract bool Enabled { get; set; }
		public abstract int Interval { get; set; }

		protected void InternalTimerHandler(object sender, EventArgs e)
		{
			InvokeAutoActionEventHandler();
		}

		public void InvokeAutoActionEventHandler()
		{
			// With no handler set, a tick does nothing.
			if (autoActionEventHandler != null)
			{
				autoActionEventHandler();
			}
		}

		public void SetAutoActionHandler(MethodInvoker autoActionEventHandler)
		{
			this.autoActionEventHandler = autoActionEventHandler;
		}
	}
}
