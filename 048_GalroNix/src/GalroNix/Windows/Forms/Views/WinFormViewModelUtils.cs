/*
 * Converts between nullable-bool dialog outcomes and WinForms DialogResult values, and finds what
 * a view is attached to: the nearest view-model binding source up the parent chain, and the form
 * that shows a view. The two conversions are not exact inverses: Yes reads as true, but true is
 * written back as OK.
 */
namespace GalroNix.Windows.Forms.Views
{
	using System;
	using System.Windows.Forms;

	public static class WinFormViewModelUtils
	{
		public static DialogResult GetWinFormDialogResult(bool? result)
		{
			// A null result becomes Ignore, which GetBoolDialogResult turns back into null, so a
			// round trip keeps all three states.
			if (result == true)
				return DialogResult.OK;
			else if (result == false)
				return DialogResult.Cancel;
			else
				return DialogResult.Ignore;
		}
		public static bool? GetBoolDialogResult(this DialogResult result)
		{
			switch (result)
			{
				case DialogResult.OK:
				case DialogResult.Yes:
					return true;
				case DialogResult.Ignore:
					return null;
				case DialogResult.None:
				case DialogResult.Cancel:
				case DialogResult.Abort:
				case DialogResult.No:
					return false;
				default:
					// Values not listed above, such as Retry, throw here instead of being guessed.
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// The control itself is checked first, then each Parent in turn by recursion; null comes
		/// back when the top is reached with no ViewModelControlCommon or ViewModelFormCommon
		/// found.
		/// </summary>
		public static object FindViewModelBindingFromAncestors(Control control)
		{
			if (control == null)
				return null;
			ViewModelControlCommon common = control as ViewModelControlCommon;
			if (common != null)
			{
				return common.ViewModelBindingSource;
			}
			ViewModelFormCommon form = control as ViewModelFormCommon;
			if (form != null)
			{
				return form.ViewModelBindingSource;
			}
			if (control.Parent != null)
				return FindViewModelBindingFromAncestors(control.Parent);
			return null;
		}

		/// <summary>
		/// The form that shows a view: the view itself when it is a form, else the form its
		/// control sits in; null when there is none.
		/// </summary>
		public static Form GetForm(object view)
		{
			Control control = ViewUtility.FindViewControl(view);
			if (control == null)
				return null;
			// A view that is itself a Form returns itself; otherwise FindForm gives the containing
			// form, which may be null.
			return control as Form ?? control.FindForm();
		}
	}
}
