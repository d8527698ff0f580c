using System;
using GalroNix.Windows.DataBinding.Primitive;

namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// Binds one property expression of a target object to one source expression. On activation
	/// the value is copied once in the direction of Mode, and then on every change.
	/// </summary>
	public abstract class SingleSourceBinding : BindingBase
	{
		private object targetObject;
		private BindingMode mode;
		private IBindingExpression target;
		private IBindingExpression source;
		private bool updating;

		public object TargetObject
		{
			get { return targetObject; }
			set
			{
				VerifyNotActivated();
				targetObject = value;
			}
		}

		public BindingMode Mode
		{
			get { return mode; }
			set
			{
				VerifyNotActivated();
				mode = value;
			}
		}

		protected abstract IBindingExpression AttemptCreateTargetPropertyExpression();

		protected abstract IBindingExpression AttemptCreateSourcePropertyExpression();

		protected override void OnActivate()
		{
			target = AttemptCreateTargetPropertyExpression();
			source = AttemptCreateSourcePropertyExpression();
			if (target == null || source == null)
				return;
			if (mode != BindingMode.OneWayToSource)
				source.ValueChanged += source_ValueChanged;
			if (mode != BindingMode.OneWay)
				target.ValueChanged += target_ValueChanged;
			if (mode == BindingMode.OneWayToSource)
				Copy(target, source);
			else
				Copy(source, target);
		}

		protected override void OnDeactivate()
		{
			if (source != null)
				source.ValueChanged -= source_ValueChanged;
			if (target != null)
				target.ValueChanged -= target_ValueChanged;
			target = source = null;
		}

		private void source_ValueChanged(object sender, EventArgs e)
		{
			Copy(source, target);
		}

		private void target_ValueChanged(object sender, EventArgs e)
		{
			Copy(target, source);
		}

		/// <summary>
		/// The flag stops a two-way binding from copying a value back to where it came from.
		/// </summary>
		private void Copy(IBindingExpression from, IBindingExpression to)
		{
			if (updating)
				return;
			updating = true;
			try
			{
				to.Value = from.NormalizedValue;
			}
			finally
			{
				updating = false;
			}
		}
	}
}
