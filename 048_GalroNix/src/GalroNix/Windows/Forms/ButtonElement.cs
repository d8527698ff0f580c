/*
 * Implements a user-painted button whose look follows a two-level state. Mouse handlers set
 * InternalState, and UpdateState copies it into State unless the control is disabled, in which
 * case State becomes Disabled. Each State change repaints and raises StateChanged, which
 * subclasses use to choose what to draw. BehaviorMode decides what a left click does to Checked; a
 * Checked change repaints, raises CheckedChanged and, in Radio mode, calls a hook for unchecking
 * siblings. When ElementContainer is set, repaint requests go to that container, and PaintElement
 * and HitTest let it draw and hit-test the element in its own coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Imaging;
using GalroNix.Windows;
using GalroNix.Windows.Visual;
using GalroNix.Win32;
using GalroNix.Framework;
using GalroNix.Windows.Forms.DataBindingServices;
using GalroNix.Drawing;
using GalroNix.Framework.Diagnostics;

namespace GalroNix.Windows.Forms
{
    public class ButtonElement : Control, IVisualElement ,GalroNix.Framework.ComponentModel.ICheckable 
    {
        /// <summary>
        /// Chooses what DoClick does with Checked on a left click: Normal leaves it alone, Radio
        /// sets it to true (so a checked radio stays checked when clicked again), and Check toggles
        /// it.
        /// </summary>
        public enum ButtonBehaviorMode
        {
            Normal = 0,
            Radio = 1,
            Check =2
        }

        /// <summary>
        /// Set true by OnMouseEnter and OnMouseMove and false by OnMouseLeave; protected so
        /// subclasses can read it.
        /// </summary>
        protected bool isMouseOver;

        public ButtonElement()
        {
            // UserPaint and DoubleBuffer let OnPaint draw the whole face without flicker, and
            // SupportsTransparentBackColor allows a transparent BackColor.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.DoubleBuffer, true);
            // With Opaque off the background is painted before OnPaint, which a transparent
            // BackColor needs.
            this.SetStyle(ControlStyles.Opaque, false);
        }

        [DefaultValue(ButtonBehaviorMode.Normal)]
        public ButtonBehaviorMode BehaviorMode
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool CheckOnClick
        {
            // No backing field: this is true exactly when BehaviorMode is Check, so it and
            // BehaviorMode can never disagree.
            get
            {
                return this.BehaviorMode == ButtonBehaviorMode.Check;
            }
            set 
            {
                // The early return matters in Radio mode: CheckOnClick already reads false there,
                // so setting it false keeps Radio instead of switching to Normal, while setting it
                // true moves Radio to Check.
                if (this.CheckOnClick == value)
                    return;

                if (value)
                    this.BehaviorMode = ButtonBehaviorMode.Check;
                else
                    this.BehaviorMode = ButtonBehaviorMode.Normal;
            }
        }

        private bool isChecked =false;
        [DefaultValue(false)]
        [Bindable(true)]
        public bool Checked
        {
            get { return isChecked; }
            set 
            {
                if (isChecked == value)
                    return;

                // The field is stored before OnCheckedChanged runs, so CheckedChanged handlers see
                // the new value; the radio hook runs only after they return.
                this.isChecked = value;
                this.OnCheckedChanged();

                // Only a change to true in Radio mode unchecks siblings; unchecking a radio
                // button, or any change in Normal or Check mode, does not.
                if (this.isChecked && this.BehaviorMode == ButtonBehaviorMode.Radio)
                {
                    this.UncheckOtherRadioButtons();
                }
            }
        }

        /// <summary>
        /// Repaints through this class's Invalidate, so a hosted element asks its container to
        /// repaint, and then raises CheckedChanged.
        /// </summary>
        protected virtual void OnCheckedChanged()
        {
            this.Invalidate();

            if (CheckedChangedEvent != null)
                CheckedChangedEvent(this,EventArgs.Empty);
        }

        /// <summary>
        /// Backing delegate for CheckedChanged, combined and removed by the explicit add and remove
        /// accessors below; it is null when nobody subscribes.
        /// </summary>
        private EventHandler CheckedChangedEvent;

        public event EventHandler CheckedChanged
        {
            add { CheckedChangedEvent = (EventHandler)Delegate.Combine(CheckedChangedEvent, value); }
            remove { CheckedChangedEvent = (EventHandler)Delegate.Remove(CheckedChangedEvent, value); }
        }

        /// <summary>
        /// Uncheck other radio buttons
        /// </summary>
        protected virtual void UncheckOtherRadioButtons()
        {
        }

        /// <summary>
        /// The state that is drawn; it differs from InternalState only while the control is
        /// disabled.
        /// </summary>
        protected ButtonElementState m_State = ButtonElementState.Normal;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonElementState State 
        {
            get { return this.m_State; }
            set
            {
                if (this.m_State == value)
                    return;

                this.m_State = value;

                this.OnStateChanged();
            }
        }

        protected virtual void OnStateChanged()
        {
            this.Invalidate();

            if (StateChangedEvent != null)
                StateChangedEvent(this, EventArgs.Empty);
        }

        private EventHandler StateChangedEvent;

        public event EventHandler StateChanged
        {
            add { StateChangedEvent = (EventHandler)Delegate.Combine(StateChangedEvent, value); }
            remove { StateChangedEvent = (EventHandler)Delegate.Remove(StateChangedEvent, value); }
        }

        /// <summary>
        /// The state the mouse handlers drive, kept even while disabled so that re-enabling can
        /// restore it.
        /// </summary>
        private ButtonElementState m_InternalState = ButtonElementState.Normal;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonElementState InternalState
        {
            get { return this.m_InternalState; }
            set
            {
                if (this.m_InternalState == value)
                    return;

                this.m_InternalState = value;

                this.OnInternalStateChanged();
            }
        }

        protected virtual void OnInternalStateChanged()
        {
            this.UpdateState();    
        }

        /// <summary>
        /// Derives State from Enabled and InternalState; the State setter ignores unchanged values,
        /// so repeated calls repaint only on a real change.
        /// </summary>
        private void UpdateState()
        {
            if (!this.Enabled)
            {
                this.State = ButtonElementState.Disabled;
            }
            else
            {
                this.State = this.InternalState;
            }
        }

        /// <summary>
        /// Example: with InternalState Hot, disabling sets State to Disabled, and enabling again
        /// sets State back to Hot.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.UpdateState();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Entering gives Hot; the field is updated after the state change, so StateChanged
            // handlers still see the old isMouseOver value.
            this.InternalState = ButtonElementState.Hot;
            isMouseOver = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.InternalState = ButtonElementState.Normal;
            isMouseOver = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Any mouse button puts the element in Pressed, and OnMouseMove then leaves it there
            // until OnMouseUp.
            this.InternalState = ButtonElementState.Pressed;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // While Pressed, movement does not downgrade to Hot, so dragging with a button held
            // keeps the pressed look.
            if (this.InternalState != ButtonElementState.Pressed)
                this.InternalState = ButtonElementState.Hot;
            this.isMouseOver = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Release always returns to Hot, whichever button was let go; a later OnMouseLeave
            // brings it back to Normal.
            this.InternalState = ButtonElementState.Hot;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // Only the left button changes Checked; other buttons still raise MouseClick through
            // the base call.
            if(e.Button == MouseButtons.Left)
                this.DoClick();
        }

        /// <summary>
        /// Behavior click trigger
        /// </summary>
        protected void DoClick()
        {
            // Traces: in Check mode, a click turns a false Checked to true and a second click
            // turns it back to false; Radio sets true and, through the Checked setter, calls
            // UncheckOtherRadioButtons; Normal does nothing.
            switch (this.BehaviorMode)
            {
                case ButtonBehaviorMode.Radio:
                    this.Checked = true;
                    break;

                case ButtonBehaviorMode.Check:
                    this.Checked = !this.Checked;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Goes only through OnClick, so it raises Click but does not run DoClick and leaves
        /// Checked unchanged.
        /// </summary>
        public void PerformClick()
        {
            this.InvokeClick(EventArgs.Empty);
        }

        /// <summary>
        /// Call mouse down event handler
        /// </summary>
        public void InvokeMouseDown(MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        /// <summary>
        /// Call mouse enter event handler
        /// </summary>
        public void InvokeMouseEnter(EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        /// <summary>
        /// Like the Invoke methods around it, exposes a protected handler publicly; OnMouseHover is
        /// not overridden here, so this changes no state.
        /// </summary>
        public void InvokeMouseHover(EventArgs e)
        {
            this.OnMouseHover(e);
        }

        /// <summary>
        /// Call mouse leave event handler
        /// </summary>
        public void InvokeMouseLeave(EventArgs e)
        {
            this.OnMouseLeave(e);
        }

        /// <summary>
        /// Call mouse move event handler
        /// </summary>
        public void InvokeMouseMove(MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }

        /// <summary>
        /// Call mouse up event handler
        /// </summary>
        public void InvokeMouseUp(MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }

        /// <summary>
        /// Call mouse wheel event handler
        /// </summary>
        public void InvokeMouseWheel(MouseEventArgs e)
        {
            this.OnMouseWheel(e);
        }

        /// <summary>
        /// Call click event handler
        /// </summary>
        public void InvokeClick(EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// Forwards drag feedback to the protected OnGiveFeedback, raising GiveFeedback from
        /// outside the class.
        /// </summary>
        public void GiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            this.OnGiveFeedback(gfbevent);
        }
        #region "visual and hit test"

        /// <summary>
        /// Host that takes over invalidation when set; null means the element repaints as an
        /// ordinary child control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public virtual IVisualElementContainer ElementContainer
        {
            get;
            set;
        }

        /// <summary>
        /// Hides rather than overrides Control.Invalidate, so only calls made through a
        /// ButtonElement or IVisualElement reference reach this version; invalidations raised by
        /// Control itself are caught in OnInvalidated instead.
        /// </summary>
        public new void Invalidate()
        {
            if (this.ElementContainer != null)
            {
                this.ElementContainer.Invalidate(this);
            }
            else
            {
                base.Invalidate();
            }
        }

        void IVisualElement.Invalidate()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Catches invalidations raised by Control itself, such as those from ResizeRedraw, and
        /// passes them to the container as well.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);

            // forward invalidate to visualcontainer
            if (this.ElementContainer != null)
                this.ElementContainer.Invalidate(this);
        }

        /// <summary>
        /// Shifts the shared Graphics so the element's origin lands at (Left, Top), paints, then
        /// shifts back so later elements are not offset; for Left 10 and Top 5, a draw at (0,0)
        /// appears at (10,5). Bounds is passed as the clip rectangle.
        /// </summary>
        public virtual void PaintElement(Graphics graphics)
        {
            graphics.TranslateTransform(this.Left, this.Top);
            this.OnPaint(new PaintEventArgs(graphics, this.Bounds));
            graphics.TranslateTransform(-this.Left, -this.Top);
        }

        /// <summary>
        /// x and y are in the parent's coordinates, like Bounds; with Bounds (10, 5, 80, 24), the
        /// point (50, 20) hits while (90, 20) misses, because the right edge is exclusive.
        /// </summary>
        public virtual bool HitTest(int x, int y)
        {
            return this.Bounds.Contains(x, y);
        }

        #endregion

        #region "IVisualElement proxy"

        /// <summary>
        /// Each explicit IVisualElement member below forwards straight to the matching Control
        /// member, so the interface and the control never hold separate values.
        /// </summary>
        int IVisualElement.Bottom
        {
            get { return this.Bottom; }
        }

        DragDropEffects IVisualElement.DoDragDrop(object a, DragDropEffects b)
        {
            return this.DoDragDrop(a, b);
        }

        bool IVisualElement.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        int IVisualElement.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        int IVisualElement.Left
        {
            get
            {
                return this.Left;
            }
            set
            {
                this.Left = value;
            }
        }

        Point IVisualElement.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }

        void IVisualElement.PerformLayout()
        {
            this.PerformLayout();
        }

        void IVisualElement.ResumeLayout()
        {
            this.ResumeLayout();
        }

        int IVisualElement.Right
        {
            get { return this.Right; }
        }

        Size IVisualElement.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        void IVisualElement.SuspendLayout()
        {
            this.SuspendLayout();
        }

        int IVisualElement.Top
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
        }

        bool IVisualElement.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        int IVisualElement.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        object IVisualElement.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        #endregion
    }
}
