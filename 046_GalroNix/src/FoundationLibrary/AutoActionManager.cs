namespace FoundationLibrary
{
	/// <summary>
	/// Manages automatic processing sessions managed by background timers.
	/// </summary>
	public class AutoActionManager
	{
		/// <summary>
		/// Used globally to handle automatic processing tasks. Required.
		/// </summary>
		protected AutoActionHandler handler;

		/// <summary>
		/// Used globally for timing intervals. Required.
		/// </summary>
		protected AutoActionTimer timer;

		/// <summary>
		/// Used to trigger automatic processing sessions. Required.
		/// </summary>
		protected AutoActionTrigger trigger;

		/// <summary>
		/// Initializes internal variables with default values.
		/// </summary>
		public AutoActionManager() : this( null, null, null )
		{
		}

		/// <summary>
		/// Upper layer class will specify the exact environment to use the AutoActionManager
		/// by specifying the correct services.
		/// </summary>
		/// <param name="handler">Autoaction handler to handle actions.</param>
		/// <param name="trigger">Autoaction trigger to start the action.</param>
		/// <param name="timer">Autoaction timer to control the time intervals of the action.</param>
		public AutoActionManager( AutoActionHandler handler, AutoActionTrigger trigger,
		                          AutoActionTimer timer )
		{
			// Every supplied service gets Manager pointed back at this instance. A missing one is
			// replaced by a default built with this manager, so all three fields are always
			// non-null after construction.
			if ( handler != null )
			{
				this.handler = handler;
				this.handler.Manager = this;
			}
			else
			{
				this.handler = new AutoActionHandler( this );
			}

			if ( trigger != null )
			{
				this.trigger = trigger;
				this.trigger.Manager = this;
			}
			else
			{
				this.trigger = new AutoActionTrigger( this );
			}

			if ( timer != null )
			{
				this.timer = timer;
				this.timer.Manager = this;
			}
			else
			{
				// Without a timer argument, an AutoActionWindowsFormTimer is used.
				this.timer = new AutoActionWindowsFormTimer( this );
			}
		}

		/// <summary>
		/// Get or set the handler which processes the automatic actions.
		/// </summary>
		public AutoActionHandler Handler
		{
			get
			{
				return handler;
			}
			set
			{
				// Unlike the constructor, this setter does not assign Manager on the new handler,
				// and it accepts null. The same holds for the Timer and Trigger setters.
				handler = value;
			}
		}

		/// <summary>
		/// Gets or sets the interval setting.
		/// </summary>
		public int Interval
		{
			get
			{
				return this.interval;
			}
			set
			{
				// No range check is made here; the default is 1000.
				interval = value;
			}
		}

		/// <summary>
		/// Gets the current autoaction manager state.
		/// </summary>
		public AutoActionState State
		{
			get
			{
				return this.state;
			}
			set
			{
				// The state starts as AutoActionState.Stop; the setter stores any value without
				// further effect.
				state = value;
			}
		}

		/// <summary>
		/// Gets or sets the timer which is used by the manager.
		/// </summary>
		public AutoActionTimer Timer
		{
			get
			{
				return timer;
			}
			set
			{
				timer = value;
			}
		}

		/// <summary>
		/// Gets or sets the trigger which starts the automatic processing.
		/// </summary>
		public AutoActionTrigger Trigger
		{
			get
			{
				return trigger;
			}
			set
			{
				trigger = value;
			}
		}

		#region Internal Values
		/// <summary>
		/// Used internally as a basic holder for the interval.
		/// </summary>
		protected int interval = 1000;

		/// <summary>
		/// Used internally toi create a basic holder for state.
		/// </summary>
		protected AutoActionState state = AutoActionState.Stop;
		#endregion
	}
}
