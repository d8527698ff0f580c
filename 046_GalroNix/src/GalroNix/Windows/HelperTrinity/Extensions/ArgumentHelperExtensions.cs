/*
 * Extension-method forms of the ArgumentHelper assertions, so a check can be written on the
 * argument itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GalroNix.Framework;


namespace GalroNix.Windows.HelperTrinity.Extensions
{
	/// <summary>
	/// Each method forwards its arguments unchanged to the ArgumentHelper overload of the same
	/// name; all the checking rules and thrown exceptions come from there.
	/// </summary>
	public static class ArgumentHelperExtensions
	{
		/// <summary>
		/// DebuggerHidden keeps the debugger from stepping into these wrappers, so a failed check
		/// surfaces at the caller's line.
		/// </summary>
		[CLSCompliant(false)]
		[DebuggerHidden]
		public static void AssertEnumMember<TEnum>(this TEnum enumValue, string argName) where TEnum : struct, IConvertible
		{
			ArgumentHelper.AssertEnumMember<TEnum>(enumValue, argName);
		}

		/// <summary>
		/// The valid values are passed as the params array, so an explicit list of allowed members
		/// can be given in place of every defined member.
		/// </summary>
		[CLSCompliant(false)]
		[DebuggerHidden]
		public static void AssertEnumMember<TEnum>(this TEnum enumValue, string argName, params TEnum[] validValues)
			where TEnum : struct, IConvertible
		{
			ArgumentHelper.AssertEnumMember<TEnum>(enumValue, argName,validValues);
		}

		[DebuggerHidden]
		public static void AssertGenericArgumentNotNull<T>(this T arg, string argName)
		{
			ArgumentHelper.AssertGenericArgumentNotNull(arg, argName);
		}

		[DebuggerHidden]
		public static void AssertNotNull<T>(this T? arg, string argName) where T : struct
		{
			ArgumentHelper.AssertNotNull(arg,argName);
		}

		[DebuggerHidden]
		public static void AssertNotNull<T>(this T arg, string argName) where T : class
		{
			ArgumentHelper.AssertNotNull(arg, argName);
		}

		/// <summary>
		/// assertContentsNotNull is passed through and decides whether the elements are checked as
		/// well as the sequence.
		/// </summary>
		[DebuggerHidden]
		public static void AssertNotNull<T>(this IEnumerable<T> arg, string argName, bool assertContentsNotNull)
		{
			ArgumentHelper.AssertNotNull(arg, argName, assertContentsNotNull);
		}

		[DebuggerHidden]
		public static void AssertNotNullOrEmpty(this string arg, string argName)
		{
			ArgumentHelper.AssertNotNullOrEmpty(arg, argName);
		}

		/// <summary>
		/// trim is passed through to ArgumentHelper, which decides how trimming affects the
		/// emptiness check.
		/// </summary>
		[DebuggerHidden]
		public static void AssertNotNullOrEmpty(this string arg, string argName, bool trim)
		{
			ArgumentHelper.AssertNotNullOrEmpty(arg, argName, trim);
		}
	}
}
