/*
 * Menu item that supports WinForms data binding as an IBindableComponent, forwarding DataBindings
 * and BindingContext to a ToolStripItemBinder it creates.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WToolStripMenuItem : ToolStripMenuItem,IBindableComponent
    {
        public WToolStripMenuItem()
            : base()
        {
            // The binder wraps this item; since the item implements IBindableComponent, the
            // binder's collection can bind to it.
            binder = new ToolStripItemBinder(this);
        }

        protected ToolStripItemBinder binder;

        [ParenthesizePropertyName(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        public ControlBindingsCollection DataBindings
        {
            get { return binder.DataBindings; }
        }
    #region IBindableComponent 成员

        public BindingContext BindingContext
        {
            get { return binder.BindingContext; }
            set { binder.BindingContext = value; }
        }

    #endregion

    }
}
