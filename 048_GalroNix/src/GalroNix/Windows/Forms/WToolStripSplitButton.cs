/*
 * Tool strip split button that supports Windows Forms data binding by handing its DataBindings and
 * BindingContext to a ToolStripItemBinder created for this item.
 */
namespace GalroNix.Windows.Forms
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public class WToolStripSplitButton : ToolStripSplitButton, IBindableComponent
    {
        /// <summary>
        /// Created in the constructor, so both binding properties can read it without a null check.
        /// </summary>
        private ToolStripItemBinder binder;

        public WToolStripSplitButton()
        {
            binder = new ToolStripItemBinder(this);
        }

        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return binder.DataBindings;
            }
        }

        public BindingContext BindingContext
        {
            get { return binder.BindingContext; }
            set { binder.BindingContext = value; }
        }
    }
}
