/*
 * Connects an animated image to a Windows Forms Control so that each frame change repaints that
 * control. ShouldAnimate adds control-state checks on top of the base rule. OnFrameChanged drops
 * frames for disposed controls and moves work onto the UI thread. It then raises the cancelable
 * Invalidating event, and only calls Control.Invalidate when no handler cancels. Control must be
 * assigned before animation starts, because both members dereference it without a null check.
 */
using System;
using GalroNix.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class ControlImageElement : GalroNix.Drawing.ImageElementBase
    {
        #region Events (1) 

        // Occurs when ControlImageElement invalidates.
        public event CancelEventHandler Invalidating;
        #endregion Events
        #region Properties (2) 
        public Control Control
        {
            get;
            set;
        }
        // Gets a value that indicates whether the current animated image should animate.
        public override bool ShouldAnimate
        {
            get
            {
                // The base decision is checked first, so these control checks can only veto
                // animation and never turn it on.
                if (!base.ShouldAnimate)
                    return false;

                if (!Control.Visible)
                    return false;
                // A control with no parent is treated as not shown, so animating it would waste
                // repaints.
                if (Control.Parent == null)
                    return false;

                if (!Control.Enabled)
                    return false;

                return true;
            }
        }
        #endregion Properties
        #region Methods (4) 
        protected override void OnFrameChanged(object o, System.EventArgs e)
        {
            // Frame callbacks can arrive after the control is torn down, and invalidating or
            // marshalling to a disposed control would fail.
            if (Control.Disposing || Control.IsDisposed)
            {
                return;
            }
            // Marshalling needs a window handle, so this branch runs only once the handle exists.
            if (Control.IsHandleCreated && Control.InvokeRequired)
            {
                // Re-posts this same handler, with the original sender and args, onto the
                // control's UI thread without waiting. The return stops the rest from running on
                // the wrong thread.
                Control.BeginInvoke(new EventHandler(this.OnFrameChanged), new object[] { o, e });
                return;
            }
            
            // Any Invalidating handler that sets Cancel skips this frame's repaint.
            if (OnInvalidating())
            {
                return;
            }
            Control.Invalidate();
        }
        // Raises the Invalidating event.
        protected bool OnInvalidating()
        {
            if (Invalidating != null)
            {
                CancelEventArgs e = new CancelEventArgs();
                Invalidating(this, e);
                // Only the Cancel value left after every subscriber has run counts.
                if (e.Cancel)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Methods 
    }
}
