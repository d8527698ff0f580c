/*
 * Fills a combo box with the values of an enum type and controls how each value is shown. Setting
 * EnumType builds the data source from Enum.GetValues, minus IgnoreItems and optionally sorted.
 * When EnumType is not set, it is taken at handle creation from the type of the property behind
 * the SelectedItem binding. OnFormat takes its text from ConvertInfo when that supports
 * formatting, otherwise from TextItems matched by position, otherwise from the default formatting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Drawing.Design;
using System.Configuration;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// enum value combo
    /// </summary>
    public class WEnumComboBox:WComboBox
    {
        /// <summary>
        /// Format
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>Control's format base don DataSym text and value</remarks>
        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            // Precedence example: with ConvertInfo unsupported, DataSource [A, B, C] and TextItems
            // ["x", "y"], A shows "x" and B shows "y", while C, at index 2 past the two texts,
            // falls back to base formatting.
            if (this.ConvertInfo.Support)
            {
                e.Value = this.ConvertInfo.Format(e.ListItem);
            }
            else if (this.TextItems.Count > 0)
            {
                if (this.DataSource is IList)
                {
                    IList list = (IList)this.DataSource;
                    int index = list.IndexOf(e.ListItem);

                    if (index >= 0 && index < this.TextItems.Count)
                    {
                        e.Value = this.TextItems[index];
                    }
                    else
                    {
                        base.OnFormat(e);
                    }
                }
                else
                {
                    base.OnFormat(e);
                }
            }
            else
            {
                base.OnFormat(e);
            }
        }

        /// <summary>
        /// Auto detect enum type
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Runs first so that WComboBox has captured selectedItemBinding before it is read
            // below.
            base.OnHandleCreated(e);

            if (this.DesignMode)
                return;

            // An EnumType set explicitly wins over the inferred one.
            if (this.EnumType != null)
                return;

            if (this.selectedItemBinding != null)
            {
                PropertyInfo propertyInfo = selectedItemBinding.GetBindingSourcePropertyInfo();

                if (propertyInfo != null)
                {
                    // The bound property must be an enum type, because Enum.GetValues in the
                    // EnumType setter rejects anything else.
                    this.EnumType = propertyInfo.PropertyType;
                }
            }
        }

        private ObjectCollection textItems;

        /// <summary>
        /// Collection of the items contained in the ComboBox
        /// </summary>
        [Localizable(true)]
        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public ObjectCollection TextItems
        {
            get
            {
                if (this.textItems == null)
                {
                    // Created on first access and owned by this control; OnFormat reads it by
                    // position against the data source.
                    this.textItems = new ComboBox.ObjectCollection(this);
                }
                return this.textItems;
            }
        }

        protected Type enumType = null;

        /// <summary>
        /// enum type
        /// </summary>
        [TypeConverter(typeof(TypeNameConverter))]
        [DefaultValue(null)]
        public Type EnumType
        {
            get { return this.enumType; }
            set
            {
                // Setting the same type again returns here, so the list is not rebuilt.
                if (this.enumType == value)
                    return;

                this.enumType = value;

                if (this.enumType == null)
                {
                    // Null clears the list; in design mode a non-null type is stored without
                    // building one.
                    this.DataSource = null;
                }
                else if (!this.DesignMode)
                {
                    Array values = Enum.GetValues(this.enumType);
                    ArrayList list = new ArrayList();
                    list.AddRange(values);

                    // IgnoreItems and EnabledSortEnums are read only here, so they must be set
                    // before EnumType to take effect. Remove matches by Equals, so entries must be
                    // values of the enum itself: a plain int 0 does not remove the enum member
                    // whose value is 0.
                    if (this.IgnoreItems.Count > 0)
                    {
                        foreach (object value1 in this.IgnoreItems)
                        {
                            list.Remove(value1);
                        }
                    }

                    if (this.EnabledSortEnums)
                    {
                        list.Sort(ComparerFactory.ObjectStringComparer);
                    }

                    this.DataSource = list;
                }
            }
        }

        /// <summary>
        /// Sort enums in control
        /// </summary>
        [DefaultValue(false)]
        public bool EnabledSortEnums { get; set; }

        private EnumValueConvertInfo m_ConvertInfo = new EnumValueConvertInfo();

        /// <summary>
        /// Format Enum
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EnumValueConvertInfo ConvertInfo
        {
            get
            {
                return this.m_ConvertInfo;
            }
            set
            {
                if (this.m_ConvertInfo == value)
                    return;

                this.m_ConvertInfo = value;
            }
        }

        /// <summary>
        /// Ignore item
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<object> IgnoreItems = new List<object>();
    }
}
