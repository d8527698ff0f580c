/*
 * Scrolls a control's scroll bars while the control holds mouse capture and the pointer sits near
 * its edges. The first mouse move over the surface starts a single timer with the longer
 * TriggerInterval delay. Each tick then switches the timer to ScrollInterval and calls DoScroll.
 * DoScroll stops the timer once the manager is disabled, capture is lost or the pointer returns to
 * the inner area, so the next mouse move restarts the delay. The step size grows with how far the
 * pointer is beyond the inner area.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Framework.Timers;
namespace GalroNix.Windows
{
    /// <summary>
    /// Manages automatic scrolling of a control while the mouse is captured near its edges
    /// </summary>
    public class ControlAutoScrollManager : IDisposable
    {

        public ControlAutoScrollManager(Control surface, IScrollBar vScrollBar, IScrollBar hScrollBar)
        {
            Surface = surface;
            HScrollBar = hScrollBar;
            VScrollBar = vScrollBar;
            scrollTimer = TimeService.UITimer();
            scrollTimer.Interval = ScrollInterval;
            // The interval set here is ScrollInterval, but StartTrigger resets it to
            // TriggerInterval before each start.
            scrollTimer.Tick += new EventHandler(scrollTimer_Tick);
        }


        void scrollTimer_Tick(object sender, EventArgs e)
        {
            // After the delayed first tick, later ticks come every ScrollInterval; with the
            // defaults that is 1000 ms, then every 50 ms.
            scrollTimer.Interval = ScrollInterval;
            DoScroll();
        }

        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                // Turning the manager off stops any running timer; turning it back on starts
                // nothing until the next mouse move.
                if (!Enabled)
                    Stop();
            }
        }

        [DefaultValue(null)]
        public Control Surface
        {
            get
            {
                return m_Surface;
            }
            set
            {
                if(m_Surface == value) return;
                m_Surface = value;
                // Only the new surface is subscribed to MouseMove.
                if (Surface != null)
                    Surface.MouseMove += new MouseEventHandler(Surface_MouseMove);
            }
        }

        private Control m_Surface;

        ITimer scrollTimer;
        DelayTask triggerTask;

        public IScrollBar VScrollBar;
        public IScrollBar HScrollBar;

        /// <summary>
        /// Milliseconds before scrolling begins, read at each StartTrigger call; ScrollInterval is
        /// read at every tick.
        /// </summary>
        public int TriggerInterval = 1000;
        public int ScrollInterval = 50;

        /// <summary>
        /// Gives the sign of val as 1, 0 or -1, so DoScroll can apply the direction separately from
        /// the computed magnitude.
        /// </summary>
        static int GetNumberBase(float val)
        {
            if (val > 0)
                return 1;
            if (val == 0)
                return 0;
            return -1;
        }
        Point GetCurrentMouseLocation()
        {
            // MousePosition is in screen coordinates; converting it makes it comparable with the
            // surface's DisplayRectangle.
            Point location = Control.MousePosition;
            location = Surface.PointToClient(location);
            return location;
        }

        bool CanTrigger()
        {
            if (!Surface.Capture) return false;
            Point location = GetCurrentMouseLocation();
            return CanTrigger(location);
        }
        bool CanTrigger(Point mouseLocation)
        {
            if (!Surface.Capture) return false;
            Rectangle outerBounds = Surface.DisplayRectangle;
            Point pointInSurface = mouseLocation;
            // The inner area comes from InflateNew with minus 2% of the width and height,
            // truncated to whole pixels; for a 500 by 300 display rectangle the amounts are -10
            // and -6.
            Rectangle innerBounds = outerBounds.InflateNew((int)(-outerBounds.Width*0.02f),(int)(-outerBounds.Height*0.02f));
            if (innerBounds.Contains(pointInSurface))
                return false;
            return true;
        }

        void RecheckTrigger()
        {
            if (CanTrigger())
                scrollTimer.Start();
            else
                Stop();
        }

        void Surface_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Enabled) return;
            // A running timer means a delay or scrolling is already under way, so further moves
            // must not restart the delay.
            if (scrollTimer.Enabled) return;
            StartTrigger();
        }


        public void StartTrigger()
        {
            scrollTimer.Interval = TriggerInterval;
            scrollTimer.Start();
        }

        void DoScroll()
        {
            DoScroll(GetCurrentMouseLocation());
        }

        void DoScroll(Point mouseLocation)
        {
            if (!Enabled || !Surface.Capture)
            {
                Stop();
                return;
            }
            Rectangle outerBounds = Surface.DisplayRectangle;
            Point pointInSurface = mouseLocation;
            Rectangle innerBounds = outerBounds.InflateNew((int)(-outerBounds.Width * 0.02f), (int)(-outerBounds.Height * 0.02f));
            if (innerBounds.Contains(pointInSurface))
            {
                Stop();
                return;
            }
            Rectangle scrollBounds = innerBounds;
            PointF scrollValue = PointF.Empty;
            // The offset is negative left of or above the inner area and positive right of or
            // below it; with a left edge of 10 and the pointer at X 4, it is -6.
            if (pointInSurface.X < scrollBounds.Left)
                scrollValue.X = pointInSurface.X - scrollBounds.Left;
            else if (pointInSurface.X > scrollBounds.Right)
                scrollValue.X = pointInSurface.X - scrollBounds.Right;
            if (pointInSurface.Y < scrollBounds.Top)
                scrollValue.Y = pointInSurface.Y - scrollBounds.Top;
            else if (pointInSurface.Y > scrollBounds.Bottom)
                scrollValue.Y = pointInSurface.Y - scrollBounds.Bottom;
            if (scrollValue.X != 0 || scrollValue.Y != 0)
            {
                if (scrollValue.X != 0)
                {
                    float bigWheel = HScrollBar.LargeChange;
                    float max = Math.Max(bigWheel / 5f, HScrollBar.SmallChange);
                    float fin = (int)(HScrollBar.SmallChange);
                    // The distance as a fraction of the inner width is scaled by LargeChange and
                    // passed to GetValueInRange with SmallChange and the larger of a fifth of
                    // LargeChange and SmallChange; the sign is reapplied afterwards. For a
                    // distance of 6, width 480 and LargeChange 100, the raw value is 1.25 and the
                    // upper bound is 20.
                    scrollValue.X = GetNumberBase(scrollValue.X) * ((Math.Abs(scrollValue.X) / scrollBounds.Width) * bigWheel).GetValueInRange(fin, max);
                    // The step is truncated to int, and the new value is clamped between Minimum
                    // and Maximum.
                    HScrollBar.Value = MathUtility.Clamp(HScrollBar.Value + (int)scrollValue.X, HScrollBar.Minimum, HScrollBar.Maximum);
                }
                if(scrollValue.Y != 0)
                {
                    float bigWheel = VScrollBar.LargeChange;
                    float max = Math.Max(bigWheel / 5f, VScrollBar.SmallChange);
                    float fin = (int)(VScrollBar.SmallChange);
                    // Same computation as the horizontal axis, using the inner height and the
                    // vertical scroll bar.
                    scrollValue.Y = GetNumberBase(scrollValue.Y) * ((Math.Abs(scrollValue.Y) / scrollBounds.Height) * bigWheel).GetValueInRange(fin, max);
                    VScrollBar.Value = MathUtility.Clamp(VScrollBar.Value + (int)scrollValue.Y, VScrollBar.Minimum, VScrollBar.Maximum);
                }
            }
        }

        void Stop()
        {
            scrollTimer.Stop();
        }

        private bool m_Enabled = true;

        public void Dispose()
        {
            // Cleared through the Surface setter, whose null check keeps this from subscribing
            // anything.
            Surface = null;
            HScrollBar = null;
            VScrollBar = null;
        }
    }
}
