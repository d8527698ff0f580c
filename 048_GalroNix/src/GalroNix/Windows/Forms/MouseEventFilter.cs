/*
 * Intercepts one message id (EventId) application-wide and reroutes it. Each matching message
 * raises MouseWheel. If the pointer's form is not the message's own window, the message is sent to
 * the first live target that accepts that form, and the original is dropped. Targets come from
 * RegisterTarget or RegisterControl and leave on Disposed, and the filter stays in Application
 * only while targets or MouseWheel handlers exist.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using GaltaLia.SystemFormServices;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// Filters mouse event before inactive controls get a chance to steal the event (to change focus).
	/// </summary>
	public class MouseEventFilter : IMessageFilter
	{
		[DllImport( "user32.dll" )]
		private static extern IntPtr WindowFromPoint( Point pt );
		[DllImport( "user32.dll" )]
		private static extern IntPtr SendMessage( IntPtr hWnd, int msg, IntPtr wp, IntPtr lp );
		
		public MouseEventFilter() {}
		
		///<summary>Add this control if its parent will "block" the message without normally sending it.</summary>
		public void RegisterTarget( IMouseEventTarget target )
		{
			// Returns early when AddSingle returns false, leaving the Disposed subscription and
			// install state untouched.
			if( !targets.AddSingle( target ) ) return;
			
			target.Disposed += control_Disposed;
			
			CheckInstall();
		}
		
		public void UnregisterTarget( IMouseEventTarget target )
		{
			if( !targets.Contains( target ) ) return;
			target.Disposed -= control_Disposed;
			
			targets.Remove( target );
			
			CheckUninstall();
		}
		
		/// <summary>
		/// Finds only StaticMouseTarget wrappers made by RegisterControl; a target registered
		/// through RegisterTarget is not matched by its control.
		/// </summary>
		public void UnregisterTarget( Control control )
		{
			IMouseEventTarget target = GetTarget( control );
			if( target != null ) UnregisterTarget( target );
		}
		
		private IMouseEventTarget GetTarget( Control control )
		{
			foreach( IMouseEventTarget target in targets )
			{
				if( target is StaticMouseTarget
				&&   ((StaticMouseTarget)target).Control == control ) return target;
			}

			return null;
		}

		///<summary>Add this control if its parent will "block" the message without normally sending it.</summary>
		public void RegisterControl( Control control )
		{
			// At most one wrapper per control: a second registration of the same control does
			// nothing.
			IMouseEventTarget target = GetTarget( control );
			if( target != null ) return;
			
			target = new StaticMouseTarget(){ Control = control };
			targets.Add( target );
			
			target.Disposed += control_Disposed;
			
			CheckInstall();
		}
		
		private void control_Disposed( object sender, EventArgs e )
		{
			UnregisterTarget( sender as IMouseEventTarget );
		}
		
		private MouseEventHandler mouseWheelHandler;
		
		/// <summary>
		/// Lock-free accessors: the delegate is recombined and swapped with CompareExchange,
		/// retrying if another thread changed the field in between.
		/// </summary>
		private event MouseEventHandler mouseWheel
		{
			add
			{
				MouseEventHandler oldvalue;
				MouseEventHandler newvalue;
				do
				{
					oldvalue = this.mouseWheelHandler;
					newvalue = oldvalue + value;
				} while( Interlocked.CompareExchange( ref this.mouseWheelHandler, newvalue, oldvalue ) != oldvalue );
			}
			remove
			{
				MouseEventHandler oldvalue;
				MouseEventHandler newvalue;
				do
				{
					oldvalue = this.mouseWheelHandler;
					newvalue = oldvalue - value;
				} while( Interlocked.CompareExchange( ref this.mouseWheelHandler, newvalue, oldvalue ) != oldvalue );
			}
		}
		
		public event MouseEventHandler MouseWheel
		{
			add { mouseWheel += value; CheckInstall(); }
			// Only uninstalls when the last handler is gone and no targets remain.
			remove { mouseWheel -= value; if( mouseWheelHandler == null ) CheckUninstall(); }
		}
		
		/// <summary>
		/// Message id PreFilterMessage reacts to; MouseMoveEventFilter sets it to WM_MOUSEMOVE in
		/// its constructor.
		/// </summary>
		public int EventId;

		public IEnumerable<Control> Controls
		{
			get
			{
				foreach( IMouseEventTarget target in targets )
				{
					if( target.Control != null ) yield return target.Control;
				}
			}
		}

		/// <summary>
		/// Low word of LParam, sign-extended through short so positions left of or above the
		/// primary screen stay negative; e.g. 0x0010FFFE gives x = -2.
		/// </summary>
		private static int GET_X_LPARAM(IntPtr lparam)
		{
			return unchecked((int)(short)((int)lparam & 0xffff));
		}

		/// <summary>
		/// High word of LParam, sign-extended the same way; e.g. 0x0010FFFE gives y = 16.
		/// </summary>
		private static int GET_Y_LPARAM(IntPtr lparam)
		{
			return unchecked((int)(short)((uint)(int)lparam >> 16));
		}
		
		
		/// <summary>
		/// Overridable so subclasses can take the position from elsewhere; MouseMoveEventFilter
		/// uses GetMessagePos instead of LParam.
		/// </summary>
		protected virtual Point GetScreenPosition( Message m )
		{
			var location = new Point( GET_X_LPARAM(m.LParam), GET_Y_LPARAM(m.LParam) );
			return location;
		}
		
		public static Point GetScreenPositionByWheelMessage( Message m )
		{
			var location = new Point( GET_X_LPARAM(m.LParam), GET_Y_LPARAM(m.LParam) );
			return location;
		}
		
		public static MouseEventArgs ConvertWheelMessageToEventArgs( Message m )
		{
			Point location = GetScreenPositionByWheelMessage( m );
			
			var e = new MouseEventArgs( MouseButtons.None, 0, location.X, location.Y, Util.SignedHIWORD( m.WParam ) );
			
			return e;
		}
		
		
		
		public bool PreFilterMessage( ref Message m )
		{
			if( m.Msg == EventId )
			{
				Point screenPosition = GetScreenPosition( m );
				
				var e = new MouseEventArgs( MouseButtons.None, 0, screenPosition.X, screenPosition.Y, Util.SignedHIWORD( m.WParam ) );
				// Wheel handlers run for every matching message, before and regardless of any
				// forwarding.
				if( mouseWheelHandler != null ) mouseWheelHandler( this, e );

				SystemForm form = SystemFormService.Default.GetSystemForm( screenPosition );
				if( form == null ) return false;
				if( form.Handle == m.HWnd ) return false; // If we are already in the target form, normal window messaging will get the message to the controls.

				foreach( IMouseEventTarget target in targets )
				{
					// Only the first accepted target whose control is enabled, not disposing and
					// has a handle gets the message; later targets are not tried.
					if( target.Accept( form.Handle ) )
					{
						Control control = target.Control;
						if( control.Enabled && !control.Disposing && control.IsHandleCreated )
						{
							// The target already owns the message, so letting it through avoids
							// delivering it twice.
							if( control.Handle == m.HWnd ) return false;
							
							SendMessage( control.Handle, m.Msg, m.WParam, m.LParam );
							// True removes the original message, so the window named by the
							// message's HWnd never sees it.
							return true;
						}
					}
				}
			}
			return false;
		}

		private ExList<IMouseEventTarget> targets = new ExList<IMouseEventTarget>();
		
		private void CheckInstall()
		{
			if( targets.Count > 0 || mouseWheelHandler != null )
				InstallFilter();
		}
		
		private void CheckUninstall()
		{
			if( targets.Count == 0 && mouseWheelHandler == null )
				UninstallFilter();
		}
		
		bool isInstalled;
		
		/// <summary>
		/// isInstalled makes install and uninstall idempotent, so the filter is added to
		/// Application at most once.
		/// </summary>
		public void InstallFilter()
		{
			if( isInstalled ) return;
			Application.AddMessageFilter( this );
			isInstalled = true;
		}
		
		public void UninstallFilter()
		{
			if( !isInstalled ) return;
			Application.RemoveMessageFilter( this );
			isInstalled = false;
		}
	}
}
