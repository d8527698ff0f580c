/*
 * Keeps one value in step with the radio buttons directly inside a container control, matching
 * each button by its Tag. Checking a button copies its Tag into CurrentValue and raises
 * CurrentValueChanged, and setting CurrentValue checks the first child whose Tag equals it. The
 * Container setter moves the event hookups from the old container to the new one and tracks
 * children added or removed later.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms
{
	public class RadioGrouper
	{
		private Control container;

		[DefaultValue(null)]
		public Control Container
		{
			get { return container; }
			// Unhooks the old container's events and buttons before hooking the new one, so
			// buttons of a replaced container stop updating the value.
			set
			{
				if (container == value)
					return;

				if (container != null)
				{
					container.ControlAdded -= new ControlEventHandler(container_ControlAdded);
					container.ControlRemoved -= new ControlEventHandler(container_ControlRemoved);
					UnregisterContainer(container);
				}

				container = value;

				if (container != null)
				{
					container.ControlAdded += new ControlEventHandler(container_ControlAdded);
					container.ControlRemoved += new ControlEventHandler(container_ControlRemoved);
					RegisterContainer(container);
				}
			}
		}

		private void container_ControlRemoved(object sender, ControlEventArgs e)
		{
			if (e.Control is RadioButton)
				UnregisterRadioButton(e.Control as RadioButton);
		}

		private void container_ControlAdded(object sender, ControlEventArgs e)
		{
			if (e.Control is RadioButton)
				RegisterRadioButton(e.Control as RadioButton);
		}

		public void RegisterContainer(Control control)
		{
			foreach (Control inner in control.Controls)
				if (inner is RadioButton)
					RegisterRadioButton(inner as RadioButton);
		}

		public void UnregisterContainer(Control control)
		{
			foreach (Control inner in control.Controls)
				if (inner is RadioButton)
					UnregisterRadioButton(inner as RadioButton);
		}

		public void RegisterRadioButton(RadioButton control)
		{
			// Removing the handler before adding it means a button registered twice still has only
			// one subscription.
			control.CheckedChanged -= new EventHandler(control_CheckedChanged);
			control.CheckedChanged += new EventHandler(control_CheckedChanged);
			if (control.Checked)
				CurrentValue = control.Tag;
		}

		public void UnregisterRadioButton(RadioButton control)
		{
			control.CheckedChanged -= new EventHandler(control_CheckedChanged);
		}

		private object currentValue;

		[DefaultValue(null)]
		[Bindable(BindableSupport.Default)]
		public object CurrentValue
		{
			get { return currentValue; }
			set
			{
				value = DataBindingUtility.NormalizeNull(value);

				if (currentValue == value)
					return;

				currentValue = value;
				OnCurrentValueChanged();

				// Checking the found button makes its handler assign CurrentValue again with its
				// Tag, and the equality test above ends that loop when the Tag is the same object.
				RadioButton find = FindByTag(currentValue);
				if (find != null)
					find.Checked = true;
			}
		}

		public void OnCurrentValueChanged()
		{
			if (CurrentValueChanged != null)
				CurrentValueChanged(this, EventArgs.Empty);
		}

		public event EventHandler CurrentValueChanged;

		/// <summary>
		/// Looks only at direct children and returns the first match by Object.Equals, or null when
		/// there is no container.
		/// </summary>
		public RadioButton FindByTag(object value)
		{
			if (Container == null)
				return null;

			foreach (Control control in Container.Controls)
				if (control is RadioButton && Object.Equals(control.Tag, value))
					return control as RadioButton;

			return null;
		}

		private void control_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = sender as RadioButton;
			if (radioButton == null)
				return;

			if (radioButton.Checked)
				CurrentValue = radioButton.Tag;
		}
	}
}
