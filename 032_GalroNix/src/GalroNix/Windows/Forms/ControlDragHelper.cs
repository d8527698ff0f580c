/*
 * Watches a control's left mouse button and raises Dragging once the pointer has moved far enough
 * from where the button went down, as judged by DragUtils.CanStartDrag. The press point is stored
 * on MouseDown and compared on every later MouseMove, so Dragging can fire repeatedly during one
 * drag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
	public class ControlDragHelper
	{
		public ControlDragHelper( Control control )
		{
			this._control = control;
			this._control.MouseDown += this.OnControlMouseDown;
			this._control.MouseMove += this.OnControlMouseMove;
		}

		void OnControlMouseMove( object sender, MouseEventArgs e )
		{
			if( e.Button != MouseButtons.Left )
				return ; 
			if( !DragUtils.CanStartDrag( this._mouseDownPoint, e.Location ) )
				return ; 

			this.RaiseDragging();
		}



		public event EventHandler Dragging;
		protected void RaiseDragging()
		{
			this.OnDragging( EventArgs.Empty );
		}
		protected virtual void OnDragging( EventArgs e )
		{
			if( this.Dragging != null )
				this.Dragging( this, e );
		}

		void OnControlMouseDown( object sender, MouseEventArgs e )
		{
			if( e.Button != MouseButtons.Left )
				return ; 

			this._mouseDownPoint = e.Location;
		}



		Point _mouseDownPoint;
		Control _control;
	}
}
