/*
 * Wraps a Windows Forms Timer that InternalTimer creates the first time Start, Enabled or Interval
 * is used. Its Tick is wired to the inherited handler, so each tick runs the assigned callback.
 */
using System;
using System.Windows.Forms;

namespace FoundationLibrary
{
	public class AutoActionWindowsFormTimer : AutoActionTimer
	{
		Timer timer;

		public AutoActionWindowsFormTimer() : this(null)
		{
			
		}

		public AutoActionWindowsFormTimer(AutoActionManager manager) : base(manager)
		{
			timer = null;
		}

		public override void Dispose()
		{
			// Stops, unhooks and disposes the timer; a later Start or property access builds a
			// fresh one through InternalTimer.
			if (timer != null)
			{
				timer.Stop(); 
				timer.Tick -= new EventHandler(InternalTimerHandler);

				timer.Dispose();
				timer = null;
			}
		}

		public override void Start()
		{
			InternalTimer.Start();
		}

		public override bool Enabled
		{
			get
			{
				 return InternalTimer.Enabled;
			}
			set
			{
				InternalTimer.Enabled = value;
			}
		}

		protected Timer InternalTimer
		{
			get
			{
				if (timer == null)
				{
					timer = new Timer();
					timer.Tick += new EventHandler(InternalTimerHandler);
				}

				return timer;
			}
		}

		public override int Interval
		{
			get
			{
				return InternalTimer.Interval;
			}
			set
			{
				InternalTimer.Interval = value;
			}
		}
	}
}
