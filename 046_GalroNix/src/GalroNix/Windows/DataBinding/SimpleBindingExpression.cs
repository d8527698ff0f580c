/*
 * Holds one bound value through a weak reference and raises ValueChanged only when a new value
 * differs by Equals. A normalized view turns the Unresolved sentinel into null, and PropertyName
 * is always empty for this expression.
 */
using System;
using GalroNix.Windows.DataBinding.Primitive;

namespace GalroNix.Windows.DataBinding
{
    /// <summary>
    /// SimpleExpression
    /// </summary>
    public class SimpleBindingExpression : IBindingExpression
    {
        /// <summary>
        /// Because the reference is weak, the expression does not keep its value alive; once the
        /// value is collected, Value reads null.
        /// </summary>
        private readonly WeakReference m_Value = new WeakReference(null);

        public object Value
        {
            get
            {
                return m_Value.Target;
            }
            set
            {
                if (Equals(Value, value))
                    return;
                m_Value.Target = value;
                OnValueChanged();
            }
        }

        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> ValueChanged;

        public object NormalizedValue
        {
            get
            {
                object value = Value;
                // This is a reference comparison with the sentinel, so an unresolved path reads as
                // null to consumers.
                if (value == PropertyExpressionPart.Unresolved)
                    return null;
                return value;
            }
        }

        Type m_PropertyType;

        public Type PropertyType
        {
            get { return m_PropertyType; }

            set { m_PropertyType = value; }
        }

        string IBindingExpression.PropertyName
        {
            get { return string.Empty; }


        }
    }
}
