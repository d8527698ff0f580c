using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A tool strip that, with ClickThrough, acts on the first click even when its window is not
    /// active.
    /// </summary>
    public class WToolStrip : ToolStrip
    {
        const int WM_MOUSEACTIVATE = 0x21;
        const int MA_ACTIVATE = 1;
        const int MA_ACTIVATEANDEAT = 2;

        [DefaultValue(false)]
        public bool ClickThrough { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (ClickThrough)
                ClickThroughWndProc(ref m);
        }

        /// <summary>
        /// Turns an activation that would swallow the click into one that passes it on.
        /// </summary>
        public static void ClickThroughWndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE && m.Result == (System.IntPtr)MA_ACTIVATEANDEAT)
                m.Result = (System.IntPtr)MA_ACTIVATE;
        }
    }

    /// <summary>
    /// A tool strip known to ExToolStripManager for as long as it lives.
    /// </summary>
    public class ExToolStrip : WToolStrip
    {
        public ExToolStrip()
        {
            ExToolStripManager.Registy.Register(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ExToolStripManager.Registy.Unregister(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The live instances of one kind.
    /// </summary>
    public class ItemRegistry<T>
    {
        private readonly List<T> items = new List<T>();

        public IEnumerable<T> Items
        {
            get { return items; }
        }

        public void Register(T item)
        {
            if (!items.Contains(item))
                items.Add(item);
        }

        public void Unregister(T item)
        {
            items.Remove(item);
        }
    }

    public class WToolStripComboBox : ToolStripComboBox
    {
    }

    /// <summary>
    /// A tool strip drop-down button that accepts data bindings.
    /// </summary>
    public class WToolStripDropDownButton : ToolStripDropDownButton, IBindableComponent
    {
        private readonly ToolStripItemBinder binder;

        public WToolStripDropDownButton()
        {
            this.binder = new ToolStripItemBinder(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlBindingsCollection DataBindings
        {
            get { return this.binder.DataBindings; }
        }

        public BindingContext BindingContext
        {
            get { return this.binder.BindingContext; }
            set { this.binder.BindingContext = value; }
        }
    }
}
