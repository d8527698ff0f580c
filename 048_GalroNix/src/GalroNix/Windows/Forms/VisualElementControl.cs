/*
 * Adapts a Windows Forms control to IVisualElement so a container can treat it as a drawable
 * element. Each explicit interface member forwards to the matching Control member. The Invoke
 * methods make the protected mouse and click handlers callable from outside. Repaint requests go
 * to ElementContainer when one is set, and otherwise to the control's own window. PaintElement
 * draws the control onto a caller's Graphics, and HitTest checks a point against Bounds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
	[ToolboxItem( false )]
	[DesignTimeVisible( false )]
	public class VisualElementControl : Control, IVisualElement
	{
		/// <summary>
		/// Each Invoke method runs the overridable On handler, so subscribers and overrides see the
		/// event as if Windows had sent it.
		/// </summary>
		public void InvokeMouseDown( MouseEventArgs e )
		{
			OnMouseDown( e );
		}

		public void InvokeMouseEnter( EventArgs e )
		{
			OnMouseEnter( e );
		}

		public void InvokeMouseHover( EventArgs e )
		{
			OnMouseHover( e );
		}

		public void InvokeMouseLeave( EventArgs e )
		{
			OnMouseLeave( e );
		}

		public void InvokeMouseMove( MouseEventArgs e )
		{
			OnMouseMove( e );
		}

		public void InvokeMouseUp( MouseEventArgs e )
		{
			OnMouseUp( e );
		}
		
		public void InvokeMouseWheel( MouseEventArgs e )
		{
			OnMouseWheel( e );
		}
		
		public void InvokeClick( EventArgs e )
		{
			OnClick( e );
		}
		
		public void GiveFeedback( GiveFeedbackEventArgs gfbevent )
		{
			OnGiveFeedback( gfbevent );
		}
		
		int IVisualElement.Bottom
		{
			get
			{
				return Bottom;
			}
		}
		
		Rectangle IVisualElement.Bounds
		{
			get { return Bounds; }
			set { Bounds = value; }
		}
		
		DragDropEffects IVisualElement.DoDragDrop( object a, DragDropEffects b )
		{
			return DoDragDrop( a, b );
		}

		/// <summary>
		/// When this is null, the control invalidates itself as an ordinary window.
		/// </summary>
		[DefaultValue( null )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual IVisualElementContainer ElementContainer
		{
			get;
			set;
		}

		/// <summary>
		/// Hides Control.Invalidate(): with a container set, only the container is asked to repaint
		/// this element, and the base window invalidation is skipped.
		/// </summary>
		public void Invalidate()
		{
			if( ElementContainer != null )
			{
				ElementContainer.Invalidate( this );
				return;
			}

			// Default to our GUI.
			base.Invalidate();
		}
		
		void IVisualElement.Invalidate()
		{
			Invalidate();
		}

		/// <summary>
		/// Invalidations that do reach the base control, such as the rectangle or region overloads,
		/// are also passed on to the container.
		/// </summary>
		protected override void OnInvalidated( InvalidateEventArgs e )
		{
			base.OnInvalidated( e );

			if( ElementContainer != null )
			{
				ElementContainer.Invalidate( this );
			}
		}
		
		bool IVisualElement.Enabled
		{
			get
			{
				return Enabled;
			}
			set
			{
				Enabled = value;
			}
		}
		
		int IVisualElement.Height
		{
			get
			{
				return Height;
			}
			set
			{
				Height = value;
			}
		}
		
		int IVisualElement.Left
		{
			get
			{
				return Left;
			}
			set
			{
				Left = value;
			}
		}
		
		Point IVisualElement.Location
		{
			get
			{
				return Location;
			}
			set
			{
				Location = value;
			}
		}
		
		void IVisualElement.PerformLayout()
		{
			PerformLayout();
		}

		void IVisualElement.ResumeLayout()
		{
			ResumeLayout();
		}
		
		int IVisualElement.Right
		{
			get
			{
				return Right;
			}
		}
		
		Size IVisualElement.Size
		{
			get
			{
				return Size;
			}
			set
			{
				Size = value;
			}
		}

		void IVisualElement.SuspendLayout()
		{
			SuspendLayout();
		}
		
		int IVisualElement.Top
		{
			get
			{
				return Top;
			}
			set
			{
				Top = value;
			}
		}
		
		bool IVisualElement.Visible
		{
			get
			{
				return Visible;
			}
			set
			{
				Visible = value;
			}
		}
		
		int IVisualElement.Width
		{
			get
			{
				return Width;
			}
			set
			{
				Width = value;
			}
		}

		object IVisualElement.Tag
		{
			get
			{
				return Tag;
			}
			set
			{
				Tag = value;
			}
		}

		public virtual void PaintElement( Graphics graphics )
		{
			// Moves the origin to the control's corner so OnPaint draws in local coordinates: with
			// Left 10 and Top 20, a point drawn at (0,0) lands at (10,20). The reverse translation
			// afterwards restores the caller's Graphics.
			graphics.TranslateTransform( Left, Top );
			OnPaint( new PaintEventArgs( graphics, Bounds ) );
			graphics.TranslateTransform( -Left, -Top );
		}
		
		/// <summary>
		/// Coordinates are in the parent's space, like Bounds, and the right and bottom edges are
		/// excluded.
		/// </summary>
		public virtual bool HitTest( int x, int y )
		{
			return Bounds.Contains( x, y );
		}
	}
}
