using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A number cell, edited in a NumericUpDown within Minimum and Maximum.
	/// </summary>
	public class NodeNumericUpDown : BaseTextControl
	{
		private decimal _increment = 1;
		private decimal _minimum;
		private decimal _maximum = 100;
		private bool _zeroVisible = true;

		public decimal Increment
		{
			get { return _increment; }
			set { _increment = value; }
		}

		public decimal Minimum
		{
			get { return _minimum; }
			set { _minimum = value; }
		}

		public decimal Maximum
		{
			get { return _maximum; }
			set { _maximum = value; }
		}

		/// <summary>
		/// False shows an empty cell for the value 0.
		/// </summary>
		[DefaultValue(true)]
		public bool ZeroVisible
		{
			get { return _zeroVisible; }
			set { _zeroVisible = value; }
		}

		protected override string FormatLabel(object value)
		{
			if (!_zeroVisible && value != null && Convert.ToDecimal(value) == 0)
				return string.Empty;
			return base.FormatLabel(value);
		}

		protected override Control CreateEditor(TreeNodeAdv node)
		{
			NumericUpDown editor = new NumericUpDown();
			editor.Font = Parent.Font;
			editor.Increment = _increment;
			editor.Minimum = _minimum;
			editor.Maximum = _maximum;
			object value = GetValue(node);
			if (value != null)
				editor.Value = Math.Max(_minimum, Math.Min(_maximum, Convert.ToDecimal(value)));
			return editor;
		}

		/// <summary>
		/// The number is written back in the type the object's value has.
		/// </summary>
		protected override void DoApplyChanges(TreeNodeAdv node, Control editor)
		{
			WriteNumber(node, ((NumericUpDown)editor).Value);
		}

		private void WriteNumber(TreeNodeAdv node, decimal number)
		{
			object old = GetValue(node);
			if (old != null)
				SetValue(node, Convert.ChangeType(number, old.GetType()));
			else
				SetValue(node, number);
		}
	}
}
