/*
 * Repaints a bound Control when a refresh is signalled, marshalling the repaint onto the control's
 * UI thread and letting Invalidating subscribers veto it. OnHandleCreate reports true only if the
 * base check passes and the control is also visible, parented and enabled.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Behaviors
{
	public class InvalidateBehavior : ElementBehavior
	{
		public Control Control
		{
			get;
			set;
		}

		public override bool OnHandleCreate()
		{
			if(!base.OnHandleCreate())
			{
				return false;
			}
			if(!Control.Visible)
			{
				return false;
			}
			if(Control.Parent == null)
			{
				return false;
			}
			if(!Control.Enabled)
			{
				return false;
			}
			return true;
		}

		protected override void HandleRefresh(object sender, EventArgs e)
		{
			if(Control.Disposing || Control.IsDisposed)
			{
				return;
			}
			// BeginInvoke needs an existing handle, so the cross-thread hop is attempted only once
			// the handle exists.
			if(
				Control.IsHandleCreated &&
				Control.InvokeRequired
			)
			{
				// Re-posts this same handler to the owning thread, where the disposal check runs
				// again before repainting.
				Control.BeginInvoke
				(
					new EventHandler(HandleRefresh),
					sender,
					e
				);
				return;
			}
			if(IsInvalidationCancelled())
			{
				return;
			}
			Control.Invalidate();
		}
		
		protected bool IsInvalidationCancelled()
		{
			if(Invalidating != null)
			{
				var e = new CancelEventArgs();
				Invalidating
				(
					this,
					e
				);
				if(e.Cancel)
				{
					return true;
				}
			}
			return false;
		}
		
		public event CancelEventHandler Invalidating;
	}
}
