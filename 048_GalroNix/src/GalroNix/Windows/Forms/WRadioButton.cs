/*
 * Extends RadioButton so its checked state, optionally inverted, drives another control's Enabled
 * flag or a named bool property. That value is pushed again whenever the check, the target or the
 * property name changes, and once the handle exists. The button also exposes CurrentValue,
 * Container and CurrentValueChanged, all routed through a RadioGrouper. When CurrentValue is
 * data-bound, the binding is set up as the control is created. Three display strings are also
 * kept, one for each check state.
 */
namespace GalroNix.Windows.Forms {
	using System;
	using System.Windows.Forms;
	using GalroNix.Framework.Reflection;
	using GalroNix.Windows.Forms.DataBindingServices;
	using System.ComponentModel;

	public class WRadioButton : RadioButton {
		#region AssociateControl

		private Control associateControl;

		[DefaultValue(null)]
		public Control AssociateControl {
			get { return associateControl; }
			set {
				if (associateControl == value) return;
				associateControl = value;
				UpdateAssociateControlEnabled();
			}
		}

		/// <summary>
		/// Returns early without a handle; OnHandleCreated calls it again, so a value set during
		/// construction is applied later.
		/// </summary>
		public void UpdateAssociateControlEnabled() {
			if (associateControl == null) return;
			if (!IsHandleCreated) return;

			var value = AssociateValue;
			// A null or empty AssociateProperty means Enabled; otherwise the named property
			// receives the bool through reflection.
			if (String.IsNullOrEmpty(AssociateProperty)) {
				associateControl.Enabled = value;
				return;
			}

			ReflectionUtility.WriteValue(associateControl, AssociateProperty, value);
		}

		#region NotValue

		[DefaultValue(false)]
		public bool NotValue { get; set; }

		public bool AssociateValue {
			get {
				// Example: with Checked false and NotValue true the result is true, so the target
				// is enabled while this button is off.
				bool result = this.Checked;
				if (NotValue) result = !result;
				return result;
			}
		}

		#endregion

		#region AssociateProperty

		private string associateProperty;

		[DefaultValue(null)]
		public string AssociateProperty {
			get { return associateProperty; }
			set {
				if (associateProperty == value) return;
				associateProperty = value;
				UpdateAssociateControlEnabled();
			}
		}

		#endregion

		protected override void OnCheckedChanged(EventArgs e) {
			base.OnCheckedChanged(e);
			UpdateAssociateControlEnabled();
		}

		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			UpdateAssociateControlEnabled();
		}

		#endregion

		#region CurrentValue

		/// <summary>
		/// Container, CurrentValue and CurrentValueChanged are all forwarded to this grouper; the
		/// button keeps no copy of them.
		/// </summary>
		private RadioGrouper grouper = new RadioGrouper();

		[DefaultValue(null)]
		public Control Container {
			get { return grouper.Container; }
			set { grouper.Container = value; }
		}

		[DefaultValue(null)]
		[Bindable(BindableSupport.Default)]
		public Object CurrentValue {
			get { return grouper.CurrentValue; }
			set { grouper.CurrentValue = value; }
		}

		public event EventHandler CurrentValueChanged {
			add { grouper.CurrentValueChanged += value; }
			remove { grouper.CurrentValueChanged -= value; }
		}

		protected override void OnCreateControl() {
			base.OnCreateControl();

			// Skipped in the designer, so the binding setup runs only at run time.
			if (DesignMode == false) {
				var binding = this.DataBindings.GetBinding("CurrentValue");
				if (binding != null) {
					// OnPropertyChanged pushes each change to the data source at once instead of
					// waiting for validation. A bound button with no Container falls back to its
					// parent.
					binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
					if (Container == null) Container = this.Parent;
				}
			}
		}

		#endregion

		#region Display

		/// <summary>
		/// The display strings are only stored here, and assigning an equal value returns early.
		/// </summary>
		private string m_DisplayValueChecked;

		[DefaultValue(null)]
		public string DisplayValueChecked {
			get { return m_DisplayValueChecked; }
			set {
				if (m_DisplayValueChecked == value) return;
				m_DisplayValueChecked = value;
			}
		}

		private string m_DisplayValueGrayed;

		[DefaultValue(null)]
		public string DisplayValueGrayed {
			get { return m_DisplayValueGrayed; }
			set {
				if (m_DisplayValueGrayed == value) return;
				m_DisplayValueGrayed = value;
			}
		}

		private string m_DisplayValueUnchecked;

		[DefaultValue(null)]
		public string DisplayValueUnchecked {
			get { return m_DisplayValueUnchecked; }
			set {
				if (m_DisplayValueUnchecked == value) return;
				m_DisplayValueUnchecked = value;
			}
		}

		#endregion
	}
}
