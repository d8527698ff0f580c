namespace GalroNix.Windows.Forms
{
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public class WToolStripDropDownItem : ToolStripDropDownItem, IBindableComponent
    {
        /// <summary>
        /// All binding state lives in the binder, and the properties below only forward to it. The
        /// constructor must create it before any of them is used.
        /// </summary>
        private ToolStripItemBinder binder;

        /// <summary>
        /// Initializes a new instance of the ToolStripItem class.
        /// </summary>
        public WToolStripDropDownItem()
            : base()
        {
            binder = new ToolStripItemBinder(this);
        }


        #region Properties

        /// <summary>
        /// Gets the collection of data-binding objects for this ToolStripItem.
        /// </summary>
        /// <returns>The ControlBindingsCollection that contains the object's binding objects.</returns>
        [
        ParenthesizePropertyName(true),
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public ControlBindingsCollection DataBindings
        {
            // Content serialization makes the designer write out each binding in the collection
            // instead of assigning a new collection.
            get
            {
                return binder.DataBindings;
            }
        }

        /// <summary>
        /// Gets or sets the binding context of the ToolStripItem.
        /// </summary>
        /// <returns>The BindingContext of the ToolStripItem</returns>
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
