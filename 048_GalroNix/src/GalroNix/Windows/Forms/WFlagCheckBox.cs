/*
 * A check box that edits one flag of an enum value: Mask holds the flag and Value the whole enum
 * value. Setting Value converts it to Mask's enum type, raises ValueChanged, then checks the box
 * when Value contains Mask. Toggling the box adds or removes Mask through EnumUtility and writes
 * back through Value's setter. Mask has to be set before Value, because Value's setter reads
 * Mask.GetType().
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A <see cref="CheckBox"/>-based Editor for <see cref="P:GalroNix.Windows.Forms.WFlagCheckBox.Value"/> front data binding.
    /// </summary>
    public class WFlagCheckBox : WCheckBox
    {
        private object m_Mask;
        [DefaultValue(null)]
        public object Mask
        {
            get
            {
                return m_Mask;
            }
            set
            {
                if (m_Mask == value)
                {
                    return;
                }                
                m_Mask = value;
            }
        }
        private object m_Value;
        [Bindable(BindableSupport.Yes)]
        [DefaultValue(null)]
        public object Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                value = DataBindingUtility.NormalizeNull(value);
                // The equality check ends the round trip: Value sets Checked, OnCheckedChanged
                // writes Value again, and the unchanged value returns here. Example: Value A|B
                // with Mask B is checked; unchecking stores A, and the computed Checked is already
                // false.
                if(object.Equals(m_Value, value))
                {
                    return;
                }
                
                // The stored value always takes Mask's enum type, whatever integral or enum form
                // arrived from binding.
                m_Value = Enum.ToObject(Mask.GetType(), value);
                RaiseValueChanged();
                // Checked is updated after ValueChanged, so handlers see the new Value before the
                // box changes.
                Checked = GalroNix.Framework.EnumUtility.Contains(Value, Mask);
            }
        }
        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }
        public event EventHandler ValueChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (Checked)
            {
                // Checking adds the Mask flag to the current Value, and unchecking removes it;
                // both go through the Value setter.
                Value = Enum.ToObject(Mask.GetType(), GalroNix.Framework.EnumUtility.Add(Value, Mask));
            }
            else
            {
                Value = Enum.ToObject(Mask.GetType(), GalroNix.Framework.EnumUtility.Remove(Value, Mask));
            }
        }
    }
}
