/*
 * Base for controls that scroll their own content with one vertical and one horizontal scroll bar
 * child. Subclasses report content size through VerticalMaximum and HorizontalMaximum. When
 * content or size changes, they call UpdateScrollBars, or SafeUpdateScrollBars from another
 * thread. The update sizes each bar's page to the visible area, decides which bars show, places
 * them and fires the content and display-area hooks. Scroll positions reach subclasses through the
 * ValueChanged hooks, and wheel input through ProcessMouseWheel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
    public partial class ScrollableControlBase : ControlBase
    {
        /// <summary>
        /// When false, UpdateScrollBars leaves the bars' ranges and visibility alone and only runs
        /// the vertical hook and repaints.
        /// </summary>
        public bool EnabledScroll = true;

        public ScrollableControlBase()
        {
            this.InitializeComponent ();
        }

        /// <summary>
        /// Scrolls by e.Delta / 120 notches, and the integer division drops any remainder. The
        /// vertical bar takes the wheel unless Shift is held or it is hidden; otherwise a visible
        /// horizontal bar does. A negative wheelScrollLine sets the step to max(SmallChange,
        /// LargeChange / 10): with SmallChange 10 and LargeChange 200, Delta 120 moves up by 20, so
        /// Value 100 becomes 80. The horizontal bar always uses that default step.
        /// </summary>
        protected void ProcessMouseWheel(MouseEventArgs e, int wheelScrollLine = -1)
        {
            // When the system wheel setting is zero or less, the wheel scrolls nothing here.
            if (SystemInformation.MouseWheelScrollLines > 0)
            {
                IScrollBar bar = null;
                if (_vScrollBar.Visible && ModifierKeys != Keys.Shift)
                {
                    bar = _vScrollBar;

                    if (wheelScrollLine < 0)
                    {
                        wheelScrollLine = Math.Max (bar.SmallChange, bar.LargeChange / 10);
                    }
                    
                    int change = e.Delta / 120 * wheelScrollLine;
                    int next = bar.Value - change;
                    // The result is clamped to the start of the last full page, Maximum -
                    // LargeChange, then to Maximum and Minimum.
                    next = Math.Min (bar.Maximum - bar.LargeChange, next);
                    next = Math.Min (bar.Maximum, next);
                    bar.Value = Math.Max (bar.Minimum, next);
                }
                else if (_hScrollBar.Visible)
                {
                    bar = _hScrollBar;
                    int change = e.Delta / 120 * Math.Max (bar.SmallChange, bar.LargeChange / 10);
                    int next = bar.Value - change;
                    next = Math.Min (bar.Maximum - bar.LargeChange, next);
                    next = Math.Min (bar.Maximum, next);
                    bar.Value = Math.Max (bar.Minimum, next);
                }
            }
        }

        /// <summary>
        /// This is the client area minus the width and height of whichever bars are visible, passed
        /// through AdjustDisplayRectangle. A 300x200 client with only an 18 wide vertical bar gives
        /// 282x200.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                int w = _vScrollBar.Visible ? _vScrollBar.Width : 0;
                int h = _hScrollBar.Visible ? _hScrollBar.Height : 0;
                r = new Rectangle(r.X, r.Y, r.Width - w, r.Height - h);
                return AdjustDisplayRectangle(r);
            }
        }    

        protected VScrollBar VerticalScrollBar
        {
            get { return _vScrollBar; }
        }

        protected HScrollBar HorizontalScrollBar
        {
            get { return _hScrollBar; }
        }

        /// <summary>
        /// Both bars start hidden; UpdateScrollBars shows the ones the content needs.
        /// </summary>
        protected void InitializeScrollBars()
        {
            _vScrollBar.Visible = false;
            _hScrollBar.Visible = false;
        }

        protected virtual Rectangle AdjustDisplayRectangle(Rectangle rect)
        {
            return rect;
        }

        protected virtual void OnDisplayRectangleChanged()
        {
        }

        protected virtual void OnContentChanged()
        {
        }

        /// <summary>
        /// Starts as Rectangle.Empty, so the first update with a non-empty display area raises
        /// OnDisplayRectangleChanged.
        /// </summary>
        private Rectangle lastDisplayRectangle;
        
        protected virtual void UpdateOnVScrollBarUpdate()
        {

        }

        /// <summary>
        /// Each bar's page size comes from DisplayRectangle, which shrinks when the other bar
        /// appears. The pass therefore runs twice, so each bar sees the other's final visibility.
        /// </summary>
        protected virtual void UpdateScrollBars()
        {
            if (this.EnabledScroll)
            {
                UpdateVScrollBar();
                UpdateOnVScrollBarUpdate();
                UpdateHScrollBar();

                UpdateVScrollBar();
                UpdateOnVScrollBarUpdate();
                UpdateHScrollBar();
                
                _hScrollBar.Width = DisplayRectangle.Width;
                _vScrollBar.Height = DisplayRectangle.Height;
            }
            else
            {
                UpdateOnVScrollBarUpdate();
                Invalidate();
            }

            ArrangeControls();
            OnContentChanged();
            // OnDisplayRectangleChanged fires only when the area differs from the one seen on the
            // previous call.
            if (DisplayRectangle != lastDisplayRectangle)
            {
                lastDisplayRectangle = DisplayRectangle;
                OnDisplayRectangleChanged();
            }
        }

        /// <summary>
        /// Puts the horizontal bar along the bottom, stopping short of the vertical bar's width.
        /// Puts the vertical bar along the right, stopping short of the horizontal bar's height.
        /// Nothing is placed while the control is hidden.
        /// </summary>
        protected virtual void ArrangeControls()
        {
            if (!Visible)
                return;

            int h = _hScrollBar.Visible ? _hScrollBar.Height : 0;
            int w = _vScrollBar.Visible ? _vScrollBar.Width : 0;

            //  Get the client rectangle.
            Rectangle r = ClientRectangle;
            if (_hScrollBar.Visible)
            {
                _hScrollBar.SetBounds(r.X, r.Bottom - h, r.Width - w, h);
            }
            if (_vScrollBar.Visible)
            {
                Rectangle r2 = new Rectangle(r.Right - w, r.Y, w, r.Height - h);
                r2 = CalculatingVScrollBarBounds(r2);
                _vScrollBar.SetBounds(r2.X, r2.Y, r2.Width, r2.Height);
            }
        }

        protected virtual Rectangle CalculatingVScrollBarBounds(Rectangle bounds)
        {
            return bounds;
        }

        /// <summary>
        /// The page (LargeChange) is the visible height and the small step is a tenth of it. Value
        /// is clamped to 0..Maximum - LargeChange + 1, so Maximum 1000 with a 200 high view caps it
        /// at 801. The bar shows only while Maximum exceeds the page.
        /// </summary>
        protected virtual void UpdateVScrollBar()
        {
            _vScrollBar.Maximum = this.VerticalMaximum;
            _vScrollBar.LargeChange = Math.Max(DisplayRectangle.Height, 0);
            _vScrollBar.SmallChange = _vScrollBar.LargeChange / 10;
            _vScrollBar.Value = Math.Max(0, Math.Min(_vScrollBar.Value, _vScrollBar.Maximum - _vScrollBar.LargeChange + 1));

            if (_vScrollBar.LargeChange < _vScrollBar.Maximum)
            {
                _vScrollBar.Visible = true;
            }
            else
            {
                _vScrollBar.Visible = false;
            }
        }

        /// <summary>
        /// Both maxima default to 0, which keeps the bars hidden until a subclass overrides them.
        /// </summary>
        protected virtual int HorizontalMaximum
        {
            get
            {
                return 0;
            }
        }

        protected virtual int VerticalMaximum
        {
            get
            {
                return 0;
            }
        }

        protected void UpdateHScrollBar()
        {
            _hScrollBar.Maximum = this.HorizontalMaximum;
            _hScrollBar.LargeChange = Math.Max(DisplayRectangle.Width, 0);
            // The horizontal small step is a fixed 5, unlike the vertical tenth of the page.
            _hScrollBar.SmallChange = 5;
            _hScrollBar.Visible = _hScrollBar.LargeChange < _hScrollBar.Maximum;
            _hScrollBar.Value = Math.Max(0, Math.Min(_hScrollBar.Value, _hScrollBar.Maximum - _hScrollBar.LargeChange + 1));
        }

        protected void SafeUpdateScrollBars()
        {
            // Invoke blocks until the UI thread has run the update.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(UpdateScrollBars));
            }
            else
            {
                this.UpdateScrollBars();
            }
        }

        private void _hScrollBar_ValueChanged(object sender, EventArgs e)
        {
            OnHScrollBarValueChanged();
        }

        private void _vScrollBar_ValueChanged(object sender, EventArgs e)
        {
            OnVScrollBarValueChanged();
        }

        protected virtual void OnHScrollBarValueChanged()
        {
        }

        protected virtual void OnVScrollBarValueChanged()
        {
        }
    }
}
