using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using GalroNix.Windows.Forms.Data;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// Makes a set of checkable items act as radio buttons: the item whose tag equals CurrentValue
    /// is checked, the others are unchecked, and the value is written to the bound data member.
    /// Derived classes tell how to read and write an item's tag and checked state.
    /// </summary>
    public abstract class ItemRadioGrouper<T> where T : class
    {
        ControlPropertyObjectBinding currentValueBinding;
        object currentValue;
        bool isUpdatingCurrentValue;
        object defaultValue;
        Type dataType;
        IEnumerable targetItems;

        public bool EnabledDefaultValue;

        protected readonly List<T> items = new List<T>();

        public event EventHandler CurrentValueChanged;

        protected abstract object GetTag(T item);

        protected abstract bool GetCheckValue(T item);

        protected abstract void SetCheckValue(T item, bool checkValue);

        protected abstract void AddCheckedChanged(T item, EventHandler handler);

        protected abstract void RemoveCheckedChanged(T item, EventHandler handler);

        public ControlPropertyObjectBinding CurrentValueBinding
        {
            get { return currentValueBinding; }
            set { currentValueBinding = value; }
        }

        public void BindTo(object dataSource, string dataMember)
        {
            CurrentValueBinding = new ControlPropertyObjectBinding(this, "CurrentValue", dataSource, dataMember);
            CurrentValueBinding.Activate();
        }

        /// <summary>
        /// The type a tag must have to take part; by default the type of the bound member.
        /// </summary>
        [Browsable(false)]
        public Type DataType
        {
            get
            {
                if (dataType == null && currentValueBinding != null)
                    return currentValueBinding.DataType;
                return dataType;
            }
            set { dataType = value; }
        }

        [DefaultValue(null)]
        [Bindable(BindableSupport.Default)]
        public object CurrentValue
        {
            get { return currentValue; }
            set
            {
                if (object.Equals(currentValue, value))
                    return;
                currentValue = value;

                OnCurrentValueChanged();

                isUpdatingCurrentValue = true;
                try
                {
                    if (currentValueBinding != null)
                        currentValueBinding.WriteValue();

                    foreach (T item in items)
                        UpdateCheck(item);
                }
                finally
                {
                    isUpdatingCurrentValue = false;
                }
            }
        }

        protected virtual void OnCurrentValueChanged()
        {
            if (CurrentValueChanged != null)
                CurrentValueChanged(this, EventArgs.Empty);
        }

        void UpdateCheck(T item)
        {
            bool check = object.Equals(GetTag(item), currentValue);
            if (GetCheckValue(item) != check)
                SetCheckValue(item, check);
        }

        public object DefaultValue
        {
            get { return defaultValue; }
            set
            {
                if (defaultValue == value)
                    return;
                defaultValue = value;
                EnabledDefaultValue = true;
            }
        }

        /// <summary>
        /// The items to group; each one the grouper supports is registered.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable TargetItems
        {
            get { return targetItems; }
            set
            {
                if (targetItems != null)
                    UnregisterItems(targetItems);
                targetItems = value;
                if (targetItems != null)
                    RegisterItems(targetItems);
            }
        }

        /// <summary>
        /// Whether an item takes part; by default when its tag is of the bound type.
        /// </summary>
        public virtual bool Support(T item)
        {
            return SupportValue(GetTag(item));
        }

        /// <summary>
        /// A tag takes part when it is of DataType exactly; with no DataType known every non-null
        /// tag does.
        /// </summary>
        public bool SupportValue(object tag)
        {
            if (tag == null)
                return false;
            Type type = DataType;
            return type == null || type == tag.GetType();
        }

        public void RegisterItems(IEnumerable list)
        {
            foreach (object o in list)
            {
                T item = o as T;
                if (item != null && Support(item))
                    RegisterItem(item);
            }
        }

        public void UnregisterItems(IEnumerable list)
        {
            foreach (object o in list)
            {
                T item = o as T;
                if (item != null)
                    UnregisterItem(item);
            }
        }

        public void RegisterItem(T item)
        {
            if (items.Contains(item))
                return;
            items.Add(item);
            OnRegisterItem(item);
            RemoveCheckedChanged(item, this.item_CheckedChanged);
            AddCheckedChanged(item, this.item_CheckedChanged);

            if (currentValue != null)
                UpdateCheck(item);
            else if (GetCheckValue(item))
                CurrentValue = GetTag(item);
        }

        public void UnregisterItem(T item)
        {
            if (items.Remove(item))
                RemoveCheckedChanged(item, this.item_CheckedChanged);
        }

        protected virtual void OnRegisterItem(T item)
        {
        }

        protected void item_CheckedChanged(object sender, EventArgs e)
        {
            if (isUpdatingCurrentValue)
                return;

            T item = sender as T;
            if (item == null)
                return;

            if (GetCheckValue(item))
            {
                CurrentValue = GetTag(item);
            }
            else if (EnabledDefaultValue)
            {
                CurrentValue = DefaultValue;
            }
            else if (object.Equals(GetTag(item), currentValue))
            {
                // The checked item of a radio group cannot be unchecked by the user.
                isUpdatingCurrentValue = true;
                SetCheckValue(item, true);
                isUpdatingCurrentValue = false;
            }
        }
    }
}
