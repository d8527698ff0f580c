/*
 * Wraps a RadioGrouper in a control so its container, value and change event can be set on a form,
 * and forwards each of these members straight to the grouper.
 */
using System;
using GalroNix.Windows.Forms;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
	public class WRadioGroupExtender : Control
	{
		private RadioGrouper grouper = new RadioGrouper();

		[DefaultValue(null)]
		public Control Container
		{
			get { return grouper.Container; }
			set { grouper.Container = value; }
		}

		[Bindable(BindableSupport.Default)]
		[DefaultValue(null)]
		public object CurrentValue
		{
			get { return grouper.CurrentValue; }
			set { grouper.CurrentValue = value; }
		}

		/// <summary>
		/// At runtime, if no container was set, the parent that holds this control becomes the
		/// group's container.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			if (Container==null && !DesignMode)
				Container = Parent;
		}

		public event EventHandler CurrentValueChanged
		{
			add { grouper.CurrentValueChanged += value; }
			remove { grouper.CurrentValueChanged -= value; }
		}
	}
}
