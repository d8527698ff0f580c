/*
 * Defines a lightweight, component-based visual element that holds its own location, size, enabled
 * and visible state, and relies on an IVisualElementContainer for repainting and drag-and-drop.
 * Input arrives through the public Invoke* methods, which forward to protected virtual On*
 * handlers, and most of those raise their event only while Enabled is true. Hit testing is
 * rectangle based on Bounds; IsHit also respects Visible. Geometry setters write straight into the
 * backing fields and do not invalidate or re-layout, so callers must call Invalidate themselves
 * after moving or resizing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;
namespace GalroNix.Windows.Forms
{
    [DesignTimeVisible(false)]
    public class VisualElement : Component, IVisualElement
    {
 
        #region Methods (31) 

 
 
        public void Dispose ()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Rectangle DisplayRectangle
        {
            // Unlike Bounds, this ignores Location. An element at (10,20) sized 30x40 reports
            // (0,0,30,40).
            get { return new Rectangle(Point.Empty, size); }
        }

                [Localizable(true)]
                [DefaultValue(true)]
        public virtual bool Enabled 
        {
            get { return enabled; }
            set
            {

                // The equality guard means OnEnabledChanged runs only on a real change, never on a
                // repeated assignment.
                if (enabled == value)
                {
                    return;

                }
                
                enabled = value;
                OnEnabledChanged();
            
            }
        }       
        /// <summary>
        /// Virtual hook with no body here. Subclasses override it to react, since no EnabledChanged
        /// event is exposed.
        /// </summary>
        protected virtual void OnEnabledChanged()
        {
        }

  
        [DefaultValue(true)]
        public virtual bool Visible
        {
            get { return m_Visible; }
            set
            {
                // The same guard applies: OnVisibleChanged fires only when the value actually
                // flips.
                if (m_Visible == value)
                {
                    return;
 
                }

                m_Visible = value;
                OnVisibleChanged();

            }
        }

        /// <summary>
        /// Both flags start true, so new elements are enabled and visible.
        /// </summary>
        private bool enabled = true;
        private bool m_Visible = true;
                public VisualElement()
        {
            // m_Visible is already true, so this assignment exits at the equality guard and
            // VisibleChanged is not raised during construction.
            Visible = true;
        }
        protected virtual void OnVisibleChanged()
        {
            if (VisibleChanged != null)
            {
                VisibleChanged(this, EventArgs.Empty);
            }
        }
        
        public event EventHandler VisibleChanged;

        /// <summary>
        /// The host assigns this. While it is null the element is unhosted: Invalidate does nothing
        /// and DoDragDrop returns at once.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IVisualElementContainer ElementContainer 
        { get; set; }
        public virtual void Invalidate()
        {
            if (ElementContainer != null)
            {
  
                // Passes this element so the container knows which element needs repainting.
                ElementContainer.Invalidate(this);
            }
        }
        public void GiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            OnGiveFeedback(gfbevent);
        }        
        protected virtual void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
        }
        public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            // Reads the property once, so the null check and the call use the same container even
            // if the property changes between them.
            var ec = ElementContainer;
            if (ec != null)
            {
                return ec.DoDragDrop(data, allowedEffects, this);
            }
            // With no container no drag takes place, and the allowed effects come back unchanged.
            return allowedEffects;
        }

        #endregion Methods
        #region Properties (15) 
        Point location;
        public Point Location { get { return location; } set { location = value; } }
        /// <summary>
        /// Follows the designer ShouldSerialize naming pattern: a location of (0,0) is not
        /// persisted.
        /// </summary>
        protected internal virtual bool ShouldSerializeLocation()
        {
            return !Location.IsEmpty;
        }
        Size size;
        public Size Size { get { return size; }  set { size = value; } }
        protected internal virtual bool ShouldSerializeSize()
        {
            return !Size.IsEmpty;
        }
        /// <summary>
        /// Derived on every read, e.g. Left 10 and Width 30 give Right 40. It cannot be set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int Right { get { return Left + Width; } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int Left { get { return location.X; } set { location.X = value; } }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Top { get { return location.Y; } set { location.Y = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int Bottom { get { return Top + Height; } }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int Width { get { return size.Width; } set { size.Width = value; } }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int Height { get { return size.Height; } set { size.Height = value; } }


                [Browsable(false)]
                [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Rectangle Bounds
        {
            get { return new Rectangle(location, size); }
            // The setter goes through the virtual SetBounds, so subclasses overriding SetBounds
            // also catch Bounds assignments.
            set { SetBounds(value); }
        }

        /// <summary>
        /// Only stores the location and size. Call Invalidate and PerformLayout separately if the
        /// change must show.
        /// </summary>
        public virtual void SetBounds(Rectangle value)
        {
            Location= value.Location;
            Size= value.Size;
        }
        protected virtual void OnLayout(LayoutEventArgs levent)
        {
        }
        public void SuspendLayout()
        {
        }
        public void ResumeLayout()
        {
        }
        public void PerformLayout()
        {
            // The args carry no affected control or property, so OnLayout overrides cannot tell
            // what triggered the layout.
            OnLayout(new LayoutEventArgs(null, null));
        }
        #endregion Properties
        #region Events (21) 
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseCaptureChanged(EventArgs e) { }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseClick(MouseEventArgs e)
        {
            // A disabled element swallows the input, so no MouseClick subscriber is called. The
            // other On* raisers below use the same gate.
            if (!Enabled)
                return;
            if (MouseClick != null)
            {
                MouseClick(this, e);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseDoubleClick(MouseEventArgs e)
        {
            
            if (!Enabled)
                return;

            if (MouseDoubleClick != null)
            {
                MouseDoubleClick(this, e);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseDown(MouseEventArgs e)
        {
            if (!Enabled)
                return;
            if (MouseDown != null)
            {
                MouseDown(this, e);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseEnter(EventArgs e)
        {
            if (!Enabled)
                return;
            if (MouseEnter != null)
            {
                MouseEnter(this, e);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseHover(EventArgs e) { }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseLeave(EventArgs e)
        {
            if (!Enabled)
                return;
            if (MouseLeave != null)
            {
                MouseLeave(this, e);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseMove(MouseEventArgs e)
        {
            if (!Enabled)
                return;
            if (MouseMove != null)
            {
                MouseMove(this, e);
            }

        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseUp(MouseEventArgs e)
        {
            if (!Enabled)
                return;
            if (MouseUp != null)
            {
                MouseUp(this, e);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void OnMouseWheel(MouseEventArgs e) 
        {
            if (!Enabled)
                return;

            if (MouseWheel != null)
            {
                MouseWheel(this, e);
            }
        
        }
        /// <summary>
        /// Click and DoubleClick follow the same rule: nothing is raised while disabled.
        /// </summary>
        protected virtual void OnClick(EventArgs e)
        {
            if (!Enabled)
                return;

            if (Click != null)
            {
                Click(this, e);
            }
        }
        protected virtual void OnDoubleClick(EventArgs e) 
        {
            if (!Enabled)
                return;
            if (DoubleClick != null)
            {
                DoubleClick(this, e);
            }
        }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler MouseCaptureChanged;
        public event MouseEventHandler MouseClick;
        public event MouseEventHandler MouseDoubleClick;
        public event MouseEventHandler MouseDown;
        public event EventHandler MouseEnter;
        public event EventHandler MouseHover;
        public event EventHandler MouseLeave;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseUp;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public event MouseEventHandler MouseWheel;

        /// <summary>
        /// The Invoke* methods let outside code such as a host route input into the element. Each
        /// one goes through the protected virtual, so subclass overrides and the Enabled gate still
        /// apply.
        /// </summary>
        public void InvokeClick(EventArgs e)
        {
            OnClick(e);
        }
        public void InvokeDoubleClick(EventArgs e)
        {
            OnDoubleClick(e);
        }
        public void InvokeMouseClick(MouseEventArgs e)
        {
            OnMouseClick(e);
        }
        public void InvokeMouseDown(MouseEventArgs e)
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
        public void InvokeMouseMove(MouseEventArgs e)
        {
            OnMouseMove(e);
        }
        public void InvokeMouseUp(MouseEventArgs e)
        {
            OnMouseUp(e);
        }
        public void InvokeMouseWheel(MouseEventArgs e)
        {
            OnMouseWheel(e);
        }        
        #endregion Events
 
        #region IVisualElement メンバ
 

        /// <summary>
        /// Virtual drawing hook with no body here. Subclasses draw into the Graphics they are
        /// given.
        /// </summary>
        public virtual void PaintElement(Graphics graphics)
        {
          
        }

        /// <summary>
        /// Unlike IsHit, this ignores Visible. Rectangle.Contains treats the right and bottom edges
        /// as outside, so with Bounds (0,0,10,10) the point (5,5) hits and (10,5) misses.
        /// </summary>
        public virtual bool HitTest(int x, int y)
        {
            return Bounds.Contains(x, y);
        }

        #endregion

        #region IVisualElement メンバ

 

        public virtual bool IsHit(Point location)
        {
            // A hidden element never counts as hit, even when the point lies within its Bounds.
            if (!Visible)
                return false;

            return Bounds.Contains(location);
        }

        #endregion

        #region IVisualElement メンバ


        /// <summary>
        /// Holds arbitrary caller data. The StringConverter lets a property grid edit it as text.
        /// </summary>
        [DefaultValue(null)]
        [Bindable(true)]
        [Localizable(false)]
        [TypeConverter(typeof(StringConverter))]

        public object Tag
        {
            get;
            set;
        }

        #endregion
    }
}
