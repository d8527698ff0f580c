/*
 * Shows each value of an enum type as a checkable row and keeps one combined flags value in step
 * with the checks. Setting EnumType fills the list. Value drives the checkmarks. Each user check
 * adds or removes that row's flag from Value and raises ValueChanged. When no EnumType is set, it
 * is taken at run time from the property that Value is bound to.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms
{
    public class WFlagCheckedListBox : CheckedListBox
    {
        [Bindable(BindableSupport.Yes),
        Browsable(false),
        DefaultValue(null)]
        public object Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Besides skipping needless events, this guard ends a round trip. SetItemChecked
                // below raises ItemCheck, and OnItemCheck assigns Value again with a result equal
                // to the stored value, so that assignment returns here.
                if (object.Equals(m_Value, value))
                    return;
                // Converts the incoming value, such as a boxed integer, into a member of EnumType
                // before it is stored.
                m_Value = Enum.ToObject(this.EnumType, value);
                // ValueChanged fires before the loop, so handlers see the new Value while the
                // checkmarks still show the old state.
                RaiseValueChanged();
                for (int i = 0; i < Items.Count; i++)
                {
                    object item = Items[i];
                    this.SetItemChecked(i, EnumUtility.Contains(this.Value, item));
                }
            }
        }
        private void RaiseValueChanged()
        {
            EventHandler handler = ValueChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        public event EventHandler ValueChanged;
        private object m_Value;

        [TypeConverter(typeof(TypeNameConverter)),
        DefaultValue(null)]
        public Type EnumType
        {
            get { return this.enumType; }
            set
            {
                if (this.enumType == value)
                    return;
                this.enumType = value;
                // A null type clears the list. Otherwise the rows come from Enum.GetValues, one
                // per declared member, and only outside design mode.
                if (this.enumType == null)
                    this.DataSource = null;
                else
                {
                    if (!DesignMode)
                    {
                        Array values = Enum.GetValues(this.enumType);
                        this.DataSource = values;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EnumValueConvertInfo ConvertInfo
        {
            get { return m_ConvertInfo; }
            set
            {
                if (m_ConvertInfo == value)
                    return;
                m_ConvertInfo = value;
            }
        }

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            // When ConvertInfo supports formatting, its text replaces the default display of the
            // enum member.
            if (this.ConvertInfo.Support)
            {
                e.Value = this.ConvertInfo.Format(e.ListItem);
                return;
            }
            base.OnFormat(e);
        }
        private EnumValueConvertInfo m_ConvertInfo = new EnumValueConvertInfo();

        /// <summary>
        /// NewValue, not the current check state, decides whether the row's flag is added or
        /// removed, because ItemCheck is raised before the check is applied.
        /// </summary>
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            object item = this.Items[ice.Index];
            if (ice.NewValue == CheckState.Checked)
                this.Value = Enum.ToObject(this.EnumType, EnumUtility.Add(this.Value, item));
            else
                this.Value = Enum.ToObject(this.EnumType, EnumUtility.Remove(this.Value, item));
        }
        /// <summary>
        /// Runs only at run time and only when no EnumType was set. It finds the binding on Value
        /// and uses the type of the source property behind it.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (DesignMode)
                return;
            if (this.EnumType != null)
                return;
            Binding binding = DataBindingUtility.GetBinding(DataBindings, "Value");
            if (binding != null)
            {
                System.Reflection.PropertyInfo boundPropertyInfo = DataBindingUtility.GetBindingSourcePropertyInfo(binding);
                if (boundPropertyInfo != null)
                    this.EnumType = boundPropertyInfo.PropertyType;
            }
        }

        protected Type enumType;
    }
}
