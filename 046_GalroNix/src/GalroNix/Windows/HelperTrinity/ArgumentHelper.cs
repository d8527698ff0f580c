using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GalroNix.Windows.HelperTrinity
{
	/// <summary>
	/// Argument checks that throw the matching ArgumentException.
	/// </summary>
	public static class ArgumentHelper
	{
		[DebuggerHidden]
		public static void AssertNotNull<T>(T arg, string argName) where T : class
		{
			if (arg == null)
				throw new ArgumentNullException(argName);
		}

		[DebuggerHidden]
		public static void AssertNotNull<T>(T? arg, string argName) where T : struct
		{
			if (!arg.HasValue)
				throw new ArgumentNullException(argName);
		}

		[DebuggerHidden]
		public static void AssertGenericArgumentNotNull<T>(T arg, string argName)
		{
			if (arg == null)
				throw new ArgumentNullException(argName);
		}

		/// <summary>
		/// Also checks, when asked, that no item of the sequence is null.
		/// </summary>
		[DebuggerHidden]
		public static void AssertNotNull<T>(IEnumerable<T> arg, string argName, bool assertContentsNotNull)
		{
			if (arg == null)
				throw new ArgumentNullException(argName);
			if (!assertContentsNotNull)
				return;
			foreach (T item in arg)
			{
				if (item == null)
					throw new ArgumentException("An item of the collection is null.", argName);
			}
		}

		[DebuggerHidden]
		public static void AssertNotNullOrEmpty(string arg, string argName)
		{
			AssertNotNullOrEmpty(arg, argName, false);
		}

		/// <summary>
		/// With trim, a string of white space counts as empty.
		/// </summary>
		[DebuggerHidden]
		public static void AssertNotNullOrEmpty(string arg, string argName, bool trim)
		{
			if (arg == null)
				throw new ArgumentNullException(argName);
			if ((trim ? arg.Trim() : arg).Length == 0)
				throw new ArgumentException("The string is empty.", argName);
		}

		[CLSCompliant(false)]
		[DebuggerHidden]
		public static void AssertEnumMember<TEnum>(TEnum enumValue, string argName) where TEnum : struct, IConvertible
		{
			if (Attribute.IsDefined(typeof(TEnum), typeof(FlagsAttribute)))
			{
				long value = enumValue.ToInt64(null);
				long all = 0;
				foreach (object member in Enum.GetValues(typeof(TEnum)))
					all |= ((IConvertible)member).ToInt64(null);
				if (value == 0 ? !Enum.IsDefined(typeof(TEnum), enumValue) : (value & ~all) != 0)
					throw new ArgumentException(string.Format("Enum value '{0}' is not valid for flags enumeration '{1}'.", enumValue, typeof(TEnum).FullName), argName);
			}
			else if (!Enum.IsDefined(typeof(TEnum), enumValue))
			{
				throw new ArgumentException(string.Format("Enum value '{0}' is not defined for enumeration '{1}'.", enumValue, typeof(TEnum).FullName), argName);
			}
		}

		[CLSCompliant(false)]
		[DebuggerHidden]
		public static void AssertEnumMember<TEnum>(TEnum enumValue, string argName, params TEnum[] validValues) where TEnum : struct, IConvertible
		{
			if (Array.IndexOf(validValues, enumValue) < 0)
				throw new ArgumentException(string.Format("Enum value '{0}' is not allowed here.", enumValue), argName);
		}
	}
}
