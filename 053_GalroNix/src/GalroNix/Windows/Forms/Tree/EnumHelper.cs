using System;

namespace GalroNix.Windows.Forms.Tree
{
	public static class EnumHelper
	{
		/// <summary>
		/// True when every bit of flag is set in value.
		/// </summary>
		public static bool HasFlag<T>(T value, T flag) where T : struct
		{
			ulong bits = Convert.ToUInt64(value);
			ulong flagBits = Convert.ToUInt64(flag);
			return (bits & flagBits) == flagBits;
		}
	}
}
