using System;
using System.Globalization;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A text cell that formats numbers and dates in the user's culture, or in the invariant culture
	/// when UseLocaleCulture is turned off.
	/// </summary>
	public abstract class FormattedTextControl : BaseTextControl
	{
		private bool _useLocaleCulture = true;

		public void SetUseLocaleCulture(bool value)
		{
			_useLocaleCulture = value;
		}

		protected override string FormatLabel(object value)
		{
			IFormattable formattable = value as IFormattable;
			if (formattable != null)
				return formattable.ToString(null, _useLocaleCulture ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture);
			return base.FormatLabel(value);
		}
	}
}
