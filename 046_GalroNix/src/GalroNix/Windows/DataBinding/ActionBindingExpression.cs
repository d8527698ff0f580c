using System;
using GalroNix.Windows.DataBinding.Primitive;

namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// A binding end that passes each value written to it to an action.
	/// </summary>
	public class ActionBindingExpression : IBindingExpression
	{
		private readonly Action<object> action;
		private object value;

		public ActionBindingExpression(Action<object> action)
		{
			this.action = action;
		}

		public object Value
		{
			get { return value; }
			set
			{
				this.value = value;
				action(value);
			}
		}

		public event EventHandler<EventArgs> ValueChanged
		{
			add { }
			remove { }
		}

		public object NormalizedValue
		{
			get { return value; }
		}

		public Type PropertyType
		{
			get { return typeof(object); }
		}

		public string PropertyName
		{
			get { return string.Empty; }
		}
	}
}
