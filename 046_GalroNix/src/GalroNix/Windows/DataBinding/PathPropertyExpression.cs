using System;
using System.ComponentModel;
using GalroNix.Windows.DataBinding.Primitive;

namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// A property reached from an object by a dotted path. The path is followed once, when the
	/// expression is made; changes are seen through the property's change notification
	/// (INotifyPropertyChanged or a NameChanged event).
	/// </summary>
	public class PathPropertyExpression : IBindingExpression
	{
		private readonly object owner;
		private readonly PropertyDescriptor property;

		private PathPropertyExpression(object owner, PropertyDescriptor property)
		{
			this.owner = owner;
			this.property = property;
		}

		public static PathPropertyExpression FromPath(object obj, string path)
		{
			string[] names = path.Split('.');
			object owner = obj;
			PropertyDescriptor property = null;
			for (int i = 0; i < names.Length; i++)
			{
				if (owner == null)
					return new PathPropertyExpression(null, null);
				property = TypeDescriptor.GetProperties(owner)[names[i]];
				if (property == null)
					return new PathPropertyExpression(null, null);
				if (i < names.Length - 1)
					owner = property.GetValue(owner);
			}
			return new PathPropertyExpression(owner, property);
		}

		public object Value
		{
			get { return property == null ? PropertyExpressionPart.Unresolved : property.GetValue(owner); }
			set
			{
				if (property != null && !property.IsReadOnly)
					property.SetValue(owner, value);
			}
		}

		private EventHandler<EventArgs> valueChanged;

		public event EventHandler<EventArgs> ValueChanged
		{
			add
			{
				if (valueChanged == null && property != null)
					property.AddValueChanged(owner, property_ValueChanged);
				valueChanged += value;
			}
			remove
			{
				valueChanged -= value;
				if (valueChanged == null && property != null)
					property.RemoveValueChanged(owner, property_ValueChanged);
			}
		}

		private void property_ValueChanged(object sender, EventArgs e)
		{
			if (valueChanged != null)
				valueChanged(this, EventArgs.Empty);
		}

		public object NormalizedValue
		{
			get
			{
				object value = Value;
				return value == PropertyExpressionPart.Unresolved ? null : value;
			}
		}

		public Type PropertyType
		{
			get { return property == null ? null : property.PropertyType; }
		}

		public string PropertyName
		{
			get { return property == null ? string.Empty : property.Name; }
		}
	}
}
