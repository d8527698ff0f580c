using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Touch mode for a control that is an ITouchScrollable: while touch mode is on, dragging with
    /// the left button scrolls its content, within TouchScrollBottom and TouchScrollTop.
    /// </summary>
    public class TouchScrollHandler : ControlTouchModeManager
    {
        private ITouchScrollable scrollable;
        private bool scrollEnabled = true;
        private bool dragging;
        private Point dragStart;
        private float scrollStart;

        public TouchScrollHandler(Control target, Action handler, bool autoTouchMode)
            : base(target, handler, autoTouchMode)
        {
            scrollable = (ITouchScrollable)target;
            target.MouseDown += Target_MouseDown;
            target.MouseMove += Target_MouseMove;
            target.MouseUp += Target_MouseUp;
        }

        public bool IsScrollEnabled()
        {
            return scrollEnabled;
        }

        public void SetScrollEnabled(bool value)
        {
            scrollEnabled = value;
        }

        void Target_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = TouchMode && scrollEnabled && e.Button == MouseButtons.Left;
            dragStart = e.Location;
            scrollStart = scrollable.TouchScrollCurrent;
        }

        void Target_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging)
                return;
            float value = scrollStart + (e.Y - dragStart.Y);
            value = Math.Min(scrollable.TouchScrollTop, Math.Max(scrollable.TouchScrollBottom, value));
            scrollable.TouchScrollCurrent = value;
        }

        void Target_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }
    }
}
