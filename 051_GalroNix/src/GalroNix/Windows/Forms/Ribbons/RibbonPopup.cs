using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Base of the ribbon's popups (drop-downs, group popups, the application menu). The popup is a
    /// control shown inside a ToolStripDropDown, which gives it a top-level window of its own;
    /// RibbonPopupManager keeps the open ones as a chain and closes them.
    /// </summary>
    [ToolboxItem(false)]
    public class RibbonPopup : Control
    {
        private RibbonWrappedDropDown _wrapper;
        private ToolStripControlHost _host;
        private bool _isOpened;

        public RibbonPopup()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
        }

        /// <summary>
        /// The item whose drop-down this is, if any.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RibbonItem OwnerItem { get; set; }

        /// <summary>
        /// The designer's selection service while the popup is edited at design time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISelectionService SelectionService { get; set; }

        [Browsable(false)]
        public bool IsOpened
        {
            get { return _isOpened; }
        }

        internal RibbonWrappedDropDown WrappedDropDown
        {
            get { return _wrapper; }
        }

        public event EventHandler Showed;

        public event EventHandler Closed;

        /// <summary>
        /// Opens the popup at a screen location, closing the popups that are open.
        /// </summary>
        public void Show(Point screenLocation)
        {
            RibbonPopupManager.Show(this, null, screenLocation);
        }

        internal void ShowCore(Point screenLocation)
        {
            PrepareWrapper();
            _host.Size = Size;
            _wrapper.Size = Size;
            OnDropDownCreated();
            _isOpened = true;
            _wrapper.Show(screenLocation);
            OnShowed(EventArgs.Empty);
        }

        public void Close()
        {
            if (_isOpened && _wrapper != null)
                _wrapper.Close(ToolStripDropDownCloseReason.CloseCalled);
        }

        /// <summary>
        /// Makes the drop-down window that carries the popup, once.
        /// </summary>
        public virtual void PrepareWrapper()
        {
            if (_wrapper != null)
                return;
            _wrapper = new RibbonWrappedDropDown();
            // The manager decides when popups close, so that nested ones stay open together.
            _wrapper.AutoClose = false;
            _wrapper.Padding = Padding.Empty;
            _wrapper.Margin = Padding.Empty;
            _wrapper.DropShadowEnabled = false;
            _host = new ToolStripControlHost(this);
            _host.AutoSize = false;
            _host.Margin = Padding.Empty;
            _host.Padding = Padding.Empty;
            // The host holds nothing of its own to release; its finalizer would dispose this popup
            // from the finalizer thread, which Mono's X11 driver cannot take.
            GC.SuppressFinalize(_host);
            _wrapper.Items.Add(_host);
            _wrapper.Closed += wrapper_Closed;
        }

        private void wrapper_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (!_isOpened)
                return;
            _isOpened = false;
            RibbonPopupManager.Unregister(this);
            OnClosed(EventArgs.Empty);
        }

        /// <summary>
        /// Runs each time before the popup opens, after its size is set.
        /// </summary>
        protected virtual void OnDropDownCreated()
        {
        }

        protected virtual void OnShowed(EventArgs e)
        {
            if (Showed != null)
                Showed(this, e);
        }

        protected virtual void OnClosed(EventArgs e)
        {
            if (Closed != null)
                Closed(this, e);
        }

        protected internal virtual bool ProcessDropDownMnemonic(char charCode)
        {
            return false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && _isOpened)
            {
                RibbonPopupManager.Dismiss(this, RibbonPopupManager.DismissReason.EscapePressed);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _wrapper != null)
            {
                _wrapper.Closed -= wrapper_Closed;
                _wrapper.Dispose();
                _wrapper = null;
            }
            base.Dispose(disposing);
        }
    }
}
