namespace GalroNix.Windows.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.DataBindingServices;

    /// <summary>
    /// Hybrid class for WToolStripButton and WToolStripMenuItem
    /// </summary>
    public class WToolStripGroupMenuItem : WToolStripMenuItem, ISupportInitialize
    {
        ///<summary>
        /// Initializes a new instance of the ToolStripMenuItem class.
        ///</summary>
        public WToolStripGroupMenuItem()
            : base()
		{
		}

        #region Fields

        /// <summary>
        /// True between BeginInit and EndInit. ActivateGroup does nothing while it is set.
        /// </summary>
        bool isInitializing = false;

        /// <summary>
        /// One grouper per item. The group properties below only forward to it.
        /// </summary>
        ToolStripRadioGrouper grouper = new ToolStripRadioGrouper();
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the dropdown container.
        /// </summary>
        [DefaultValue(null)]
        protected ToolStrip TargetContainer
        {
            get
            {
                return grouper.TargetContainer;
            }
            set
            {
                grouper.TargetContainer = value;
            }
        }

        /// <summary>
        /// Gets or sets the dropdown container.
        /// </summary>
        [DefaultValue(null)]
        protected ToolStripDropDownItem TargetContainerItem
        {
            get
            {
                return grouper.TargetContainerItem;
            }
            set
            {
                grouper.TargetContainerItem = value;
            }
        }

        /// <summary>
        /// Gets or sets the CurrentValue.  The corresponding sibling button is the one whose value property is equal to this value.
        /// </summary>
        [DefaultValue(null)]
        [Bindable(BindableSupport.Default)]
        public object CurrentValue
        {
            get
            {
                return grouper.CurrentValue;
            }
            set
            {
                grouper.CurrentValue = value;
            }
        }

        /// <summary>
        /// Event which is raised when Checked is true and CurrentValue changes from being different than the local value (ish)
        /// to being the same as the Local value
        /// </summary>
        public event EventHandler CurrentValueChanged
        {
            add
            {
                grouper.CurrentValueChanged += value;
            }
            remove
            {
                grouper.CurrentValueChanged -= value;
            }
        }

        /// <summary>
        /// Gets or sets the DefaultValue
        /// </summary>
        /// <remarks>A value equal to the Default Value indicates this radiogroup when no radio button is checked.</remarks>
        [DefaultValue(null)]
        public object DefaultValue
        {
            get
            {
                return grouper.DefaultValue;
            }
            set
            {
                grouper.DefaultValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the EnabledDefaultValue
        /// </summary>
        /// <remarks>A value equal to the Default Value indicates this radiogroup when no radio button is checked.</remarks>
        [DefaultValue(false)]
        public bool EnabledDefaultValue
        {
            get
            {
                return grouper.EnabledDefaultValue;
            }
            set
            {
                grouper.EnabledDefaultValue = value;
            }
        }

		#endregion

        #region Methods
        /// <summary>
        /// Perform initialization and find out what group this button is associated with
        /// </summary>
        /// <returns></returns>
        public bool ActivateGroup()
        {
            //Return if we're inside the designer
            if (this.DesignMode)
                return false;

            //We're inside of the other initialization.  Logic is dependent on a few things 
            //being set that haven't been set yet.  Wait until the time is right
            if (isInitializing)
                return false;

            //Binding is a prerequisite for group behavior.  
            if (binder.HasDataBinding == false)
                return false;

            // Group behaviour needs a binding on CurrentValue specifically. Bindings on other
            // properties alone return false here.
            Binding binding = DataBindingUtility.GetBinding(DataBindings, "CurrentValue");

            if (binding == null)
                return false;

            //Always use OnPropertyChanged for radio buttons.
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // The binding mode and DataType are set even when the Tag check below returns false.
            grouper.DataType = DataBindingUtility.GetBindingSourcePropertyInfo(binding).PropertyType;

            // If we don't have a tag, we can't do much.
            if (this.Tag == null) return false;            
            
            //Set the targetcontainer
            if (this.Owner != null)
            {
                // Owner wins. OwnerItem is used only when there is no Owner, and the "as" cast
                // leaves the target null if OwnerItem is not a ToolStripDropDownItem.
                TargetContainer = (ToolStrip)Owner;
            }
            else if (this.OwnerItem != null)
            {
                TargetContainerItem = this.OwnerItem as ToolStripDropDownItem;
            }

            // Returns true once a CurrentValue binding and a Tag exist, even if neither Owner nor
            // OwnerItem gave a target.
            return true;
        }
        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Designer code calls this before setting properties, so ActivateGroup waits until
        /// EndInit.
        /// </summary>
        public void BeginInit()
        {
            isInitializing = true;
        }

        public void EndInit()
        {
            isInitializing = false;
            // The flag must be cleared first, or ActivateGroup would return false straight away.
            this.ActivateGroup();
        }
        #endregion
    }
}
