/*
 * Converts between Windows Forms CheckState, bool and nullable bool, with null mapping to
 * Indeterminate. Also wraps the shared check-state calculation and the click cycle for check
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms
{
	public static class WinFormCheckStateUtil
	{
		public static CheckState Convert(bool checkedState)
		{
			if (checkedState)
			{
				return CheckState.Checked;
			}

			return CheckState.Unchecked;
		}

		public static CheckState Convert(bool? checkedState)
		{
			if (checkedState == null)
			{
				return CheckState.Indeterminate;
			}

			if (checkedState == true)
			{
				return CheckState.Checked;
			}
			else
			{
				return CheckState.Unchecked;
			}
		}

		public static bool? Convert(CheckState checkedState)
		{
			switch (checkedState)
			{
				case CheckState.Checked:
					return true;

				case CheckState.Indeterminate:
					return null;

				case CheckState.Unchecked:
					return false;

				// Values outside the enum are read as unchecked.
				default:
					return false;
			}
		}

		/// <summary>
		/// Only Checked gives true; Indeterminate counts as false.
		/// </summary>
		public static bool ConvertToBool(CheckState checkedState)
		{
			if (checkedState == CheckState.Checked)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Computes a nullable result over the items through CheckStateUtil, passing false for both
		/// flags, then turns it into a CheckState.
		/// </summary>
		public static CheckState CalculateCheckState<T>(IEnumerable items, Predicate<T> checkStateFunc)
		{
			return WinFormCheckStateUtil.Convert(CheckStateUtil.CalculateCheckState<T>(items, delegate (T e)
			{
				return checkStateFunc(e);
			}, false, false));
		}

		/// <summary>
		/// Same as the two-argument form, except the caller chooses the first flag.
		/// </summary>
		public static CheckState CalculateCheckState<T>(IEnumerable items, Predicate<T> checkStateFunc, bool indeterminateParent)
		{
			return WinFormCheckStateUtil.Convert(CheckStateUtil.CalculateCheckState<T>(items, delegate (T e)
			{
				return checkStateFunc(e);
			}, indeterminateParent, false));
		}

		/// <summary>
		/// Next state on a click: Unchecked goes to Checked. Checked goes to Indeterminate when
		/// threeState is true, else to Unchecked. Indeterminate goes to Unchecked, and unknown
		/// values throw.
		/// </summary>
		public static CheckState GetNewState(CheckState state, bool threeState)
		{
			switch(state)
			{
				case CheckState.Checked:
					if (threeState == true)
					{
						return CheckState.Indeterminate;
					}
					else
					{
						return CheckState.Unchecked;
					}

				case CheckState.Indeterminate:
					return CheckState.Unchecked;

				case CheckState.Unchecked:
					return CheckState.Checked;

				default:
					throw new NotSupportedException("CheckState " + state);
			}
		}
	}
}
