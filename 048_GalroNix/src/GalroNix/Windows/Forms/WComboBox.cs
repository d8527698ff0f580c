/*
 * Extends ComboBox so that a SelectedItem binding set to OnPropertyChanged is written back to its
 * source as soon as the selection changes, and exposes DataSource as a bindable property.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// ComboBox
    /// </summary>
    public class WComboBox : ComboBox 
    {
        protected Binding selectedItemBinding;

        /// <summary>
        /// not notify selected changed while datasource is changing
        /// </summary>
        private bool isDataSourceChanging = false;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // Captured only once, so the SelectedItem binding must exist before the handle is
            // created to be written through.
            this.selectedItemBinding = this.DataBindings.GetBinding("SelectedItem");
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(null)]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Data")]
        [Bindable(true)]
        public object DataSourceBinding
        {
            get
            {
                return this.DataSource;
            }
            set
            {
                this.DataSource = value;
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            // The flag brackets the base call because changing the data source can move the
            // selected index; writes caused by that move are suppressed.
            this.isDataSourceChanging = true;
            base.OnDataSourceChanged(e);
            this.isDataSourceChanging = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (this.isDataSourceChanging)
                return;

            // Other update modes are left to the binding's own timing.
            if (this.selectedItemBinding != null && this.selectedItemBinding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
            {
                this.selectedItemBinding.WriteValue();
            }
        }
    }
}
