/*
 * A toolbar button that joins a radio-style group through a ToolStripRadioGrouper, exposing the
 * grouper's current value, default value and change event as its own members. EndInit calls
 * ActivateGroup once designer initialization ends. ActivateGroup requires a data binding on
 * CurrentValue and switches that binding to update its source on every property change. It then
 * gives the grouper the type of the bound source property and registers the owning tool strip or
 * drop-down item as the group container.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms
{
    public class WToolStripGroupButton : WToolStripButton, ISupportInitialize
    {
        ToolStripRadioGrouper grouper = new ToolStripRadioGrouper();

        [DefaultValue(null)]
        protected ToolStrip TargetContainer
        {
            get { return grouper.TargetContainer; }
            set { grouper.TargetContainer = value; }
        }

        [DefaultValue(null)]
        protected ToolStripDropDownItem TargetContainerItem
        {
            get { return grouper.TargetContainerItem; }
            set { grouper.TargetContainerItem = value; }
        }

        [DefaultValue(null)]
        [Bindable(BindableSupport.Default)]
        public object CurrentValue
        {
            get { return grouper.CurrentValue; }
            set { grouper.CurrentValue = value; }
        }

        public event EventHandler CurrentValueChanged
        {
            add { grouper.CurrentValueChanged += value; }
            remove { grouper.CurrentValueChanged -= value; }
        }

        [DefaultValue(null)]
        public object DefaultValue
        {
            get { return grouper.DefaultValue; }
            set { grouper.DefaultValue = value; }
        }

        [DefaultValue(false)]
        public bool EnabledDefaultValue
        {
            get { return grouper.EnabledDefaultValue; }
            set { grouper.EnabledDefaultValue = value; }
        }

        bool isInitializing;



        public WToolStripGroupButton()
            : base()
        { }

        public bool ActivateGroup()
        {
            // Each guard returns false without activating; the binding mode and data type are set
            // before the Tag check, so a button without a Tag still has them changed.
            if (DesignMode) return false;
            if (isInitializing) return false;
            if (!binder.HasDataBinding) return false;

            Binding binding = DataBindingUtility.GetBinding(DataBindings, "CurrentValue");
            if (binding == null) return false;

            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            grouper.DataType = DataBindingUtility.GetBindingSourcePropertyInfo(binding).PropertyType;

            if (Tag == null) return false;

            if (Owner != null)
            {
                TargetContainer = Owner;
            }
            else if (OwnerItem != null)
            {
                // OwnerItem is cast with as, so an owner item that is not a ToolStripDropDownItem
                // sets a null container while the method still returns true.
                TargetContainerItem = OwnerItem as ToolStripDropDownItem;
            }

            return true;
        }


        #region ISupportInitialize Members

        public void BeginInit()
        {
            isInitializing = true;
        }

        public void EndInit()
        {
            isInitializing = false;
            ActivateGroup();
        }

        #endregion
    }
}
