/*
 * Models a windowless element as a Component whose Host draws it and routes input to it. Geometry
 * is stored only as Location and Size; Bounds, edges, Width and Height are derived from those two.
 * Invalidate and DoDragDrop forward to Host when one is set. Callers drive input through the
 * public Invoke methods, which call the virtual On handlers, and every handler that raises an
 * event first returns early while Enabled is false.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;


namespace App.Elements
{

	[DesignTimeVisible(false)]
	public class Element : Component, IElement
	{
		private bool _Enabled;

		private bool _Visible;

		private IVistaMenu _Host;

		private object _Tag;

		/// <summary>
		/// Fallback consulted by the Tag getter only while _Tag is null; its result is not stored,
		/// so it runs again on every such read.
		/// </summary>
		protected Func<object> TagRequired;

		public Element()
		{
			// The backing field is already true, so the Visible assignment below hits the equality
			// guard and raises no VisibleChanged during construction.
			_Enabled = true;
			_Visible = true;
			Visible = true;
		}

		public void Dispose()
		{
		}

		protected virtual void Dispose(bool disposing)
		{
		}
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Rectangle Bounds
		{
			get
			{
				// Bounds is in the same coordinates as Location; writes go through SetBounds, so
				// an override of SetBounds also sees every Bounds assignment.
				return new Rectangle(Location, Size);
			}
			set
			{
				SetBounds(value);
			}
		}

		public virtual void SetBounds(Rectangle bounds)
		{
			Location = bounds.Location;
			Size = bounds.Size;
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Rectangle DisplayRectangle
		{
			get
			{
				// Local coordinates with the origin at 0,0: an element at (10,20) sized 50x30
				// gives (0,0,50,30).
				return new Rectangle
				(
					 Point.Empty,
					Size
				);
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual IVistaMenu Host
		{
			get
			{
				return _Host;
			}
			set
			{
				_Host = value;
			}
		}

		public void PerformLayout()
		{
			// Passes no affected element or property, so OnLayout overrides get a layout request
			// with no detail about what changed.
			OnLayout(
				new LayoutEventArgs(null, null)
			);
		}

		protected virtual void OnLayout
		(
			LayoutEventArgs levent
		)
		{
		}

		public virtual void Invalidate()
		{
			// With no host attached the request is dropped rather than queued.
			if (Host != null)
			{
				Host.Invalidate (this);
			}
		}
		

		public Point Location
		{
			get;
			set;
		}

		protected internal virtual bool ShouldSerializeLocation()
		{
			// Follows the designer ShouldSerialize convention: a location of (0,0) is left out of
			// generated code.
			return !Location.IsEmpty;
		}

		public Size Size
		{
			get;
			set;
		}

		protected internal virtual bool ShouldSerializeSize()
		{
			return !Size.IsEmpty;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Right
		{
			// Right is exclusive: Left 10 and Width 50 give 60, matching Rectangle.Right.
			get{ return Left + Width; }
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Width
		{
			get
			{
				return Size.Width;
			}
			set
			{
				// Size is a struct, so the whole value is replaced while the current Height is
				// kept; Height, Left and Top are set the same way.
				Size = new Size
				(
					value,
					Height
				);
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Left
		{
			get
			{
				return Location.X;
			}
			set
			{
				Location = new Point
				(
					value,
					Top
				);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Bottom
		{
			get{ return Top + Height; }
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Height
		{
			get
			{
				return Size.Height;
			}
			set
			{
				Size = new Size
				(
					Width,
					value
				);
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Top
		{
			get
			{
				return Location.Y;
			}
			set
			{
				Location = new Point
				(
					Left,
					value
				);
			}
		}

		public event EventHandler VisibleChanged;

		[DefaultValue(true)]
		public virtual bool Visible
		{
			get
			{
				return _Visible;
			}
			set
			{
				// Same-value assignments are ignored, so VisibleChanged fires only on an actual
				// change.
				if(_Visible == value)
				{
					return;
				}
				_Visible = value;
				OnVisibleChanged();
			}
		}

		protected virtual void OnVisibleChanged()
		{
			if(VisibleChanged != null)
			{
				VisibleChanged
				(
					this,
					EventArgs.Empty
				);
			}
		}

		[DefaultValue(true)]
		[Localizable(true)]
		public virtual bool Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				// Same guard as Visible; OnEnabledChanged is a hook for subclasses and raises no
				// event here.
				if(_Enabled == value)
				{
					return;
				}
				_Enabled = value;
				OnEnabledChanged();
			}
		}

		protected virtual void OnEnabledChanged()
		{
		}

		public void GiveFeedback
		(
			GiveFeedbackEventArgs e
		)
		{
			OnGiveFeedback(e);
		}

		protected virtual void OnGiveFeedback
		(
			GiveFeedbackEventArgs e
		)
		{
		}

		public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
		{
			var host = Host;
			if(host != null)
			{
				// The host performs the drag on this element's behalf and its result is returned.
				return host.DoDragDrop(data, allowedEffects, this);
			}
			// Without a host, no drag happens and allowedEffects comes back unchanged.
			return allowedEffects;
		}

		public void SuspendLayout()
		{
		}

		public void ResumeLayout()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnCreateControl(EventArgs e)
		{
		}

		public event EventHandler Resize;

		public event MouseEventHandler MouseClick;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseClick(MouseEventArgs e)
		{
			// A disabled element swallows the click before any subscriber sees it.
			if(!Enabled)
			{
				return;
			}
			if(MouseClick != null)
			{
				MouseClick
				(
					this,
					e
				);
			}
		}

		public event MouseEventHandler MouseDoubleClick;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseDoubleClick(MouseEventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			if(MouseDoubleClick != null)
			{
				MouseDoubleClick
				(
					this,
					e
				);
			}
		}
		
		public event MouseEventHandler MouseDown;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseDown(MouseEventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			if(MouseDown != null)
			{
				MouseDown
				(
					this,
					e
				);
			}
		}

		public event MouseEventHandler MouseMove;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseMove(MouseEventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			if(MouseMove != null)
			{
				MouseMove
				(
					this,
					e
				);
			}
		}

		public event MouseEventHandler MouseUp;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseUp(MouseEventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			if(MouseUp != null)
			{
				MouseUp
				(
					this,
					e
				);
			}
		}

		public event EventHandler MouseEnter;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseEnter(EventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			if(MouseEnter != null)
			{
				MouseEnter
				(
					this,
					e
				);
			}
		}

		public event EventHandler MouseHover;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseHover(EventArgs e)
		{
		}


		public event EventHandler MouseLeave;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseLeave(EventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			if(MouseLeave != null)
			{
				MouseLeave
				(
					this,
					e
				);
			}
		}

		public event MouseEventHandler MouseWheel;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual void OnMouseWheel(MouseEventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			if(MouseWheel != null)
			{
				MouseWheel
				(
					this,
					e
				);
			}
		}

		public event EventHandler DoubleClick;

		protected virtual void OnClick(EventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			// Copying the delegate to a local keeps an unsubscribe between the null check and the
			// call from nulling it.
			var handler = Click;
			if(handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnDoubleClick(EventArgs e)
		{
			if(!Enabled)
			{
				return;
			}
			var handler = DoubleClick;
			if(handler != null)
			{
				handler(this, e);
			}
		}
		
		public void InvokeClick(EventArgs e)
		{
			OnClick(e);
		}

		public void InvokeDoubleClick(EventArgs e)
		{
			OnDoubleClick(e);
		}

		public void InvokeMouseClick
		(
			MouseEventArgs e
		)
		{
			OnMouseClick(e);
		}

		public void InvokeMouseDown
		(
			MouseEventArgs e
		)
		{
			OnMouseDown(e);
		}

		public void InvokeMouseEnter(EventArgs e)
		{
			OnMouseEnter(e);
		}

		public void InvokeMouseHover(EventArgs e)
		{
			OnMouseHover(e);
		}

		public void InvokeMouseLeave(EventArgs e)
		{
			OnMouseLeave(e);
		}

		public void InvokeMouseMove
		(
			MouseEventArgs e
		)
		{
			OnMouseMove(e);
		}

		public void InvokeMouseUp
		(
			System.Windows.Forms.MouseEventArgs e
		)
		{
			OnMouseUp(e);
		}

		public void InvokeMouseWheel
		(
			System.Windows.Forms.MouseEventArgs e
		)
		{
			OnMouseWheel(e);
		}

		public virtual void PaintElement
		(
			Graphics graphics
		)
		{
		}

		public virtual bool HitTest
		(
			int x,
			int y
		)
		{
			// Unlike HitTestPoint, this ignores Visible. Contains excludes the right and bottom
			// edges: at (10,20) sized 50x30, (59,49) hits and (60,20) misses.
			return Bounds.Contains(x, y);
		}

		public virtual  bool HitTestPoint
		(
			Point point
		)
		{
			// Hidden elements never report a hit, so the host can route input past them.
			if(!Visible)
			{
				return false;
			}
			return Bounds.Contains(point);
		}
		
		[Bindable(true)]
		[DefaultValue((string)null)]
		[Localizable(false)]
		[TypeConverter(typeof(StringConverter))]
		public virtual object Tag
		{
			get
			{
				// An explicitly set tag wins; TagRequired is consulted only when none is set, and
				// null results if neither supplies one.
				var tag = _Tag;
				if(tag != null)
				{
					return tag;
				}
				var handler = TagRequired;
				if(handler != null)
				{
					return handler();
				}
				return null;
			}
			set
			{
				_Tag = value;
			}
		}

		public event EventHandler Click;
		

		/// <summary>
		/// Raises Click through OnClick with empty arguments, so the Enabled check applies and a
		/// disabled element does nothing.
		/// </summary>
		public void Execute(){ InvokeClick(EventArgs.Empty); }
	}
}
