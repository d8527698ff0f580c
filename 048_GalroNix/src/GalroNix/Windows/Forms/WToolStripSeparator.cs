/*
 * Lets a toolbar separator take part in Windows Forms data binding by handing its DataBindings and
 * BindingContext to a ToolStripItemBinder made for each instance, so both properties read and
 * write the binder's state.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// ToolStripSeparator that supports data binding
    /// </summary>
    public class WToolStripSeparator : ToolStripSeparator, IBindableComponent
    {
        private ToolStripItemBinder binder;

        public WToolStripSeparator()
        {
            // Created in the constructor so DataBindings is never read through a null binder.
            binder = new ToolStripItemBinder(this);
        }

        #region Property
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), ParenthesizePropertyName(true), RefreshProperties(RefreshProperties.All)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return binder.DataBindings;
            }
        }

        public BindingContext BindingContext 
        { 
            get
            {
                return binder.BindingContext;
            }
            set
            {
                binder.BindingContext = value;
            }
        }
        #endregion
    }
}
