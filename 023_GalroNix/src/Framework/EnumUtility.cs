using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// Flag arithmetic on boxed enum values.
    /// </summary>
    public static class EnumUtility
    {
        /// <summary>
        /// Whether all bits of the flag are set in the value.
        /// </summary>
        public static bool Contains(this object value, object flag)
        {
            long flags = ToInt64(flag);
            return (ToInt64(value) & flags) == flags;
        }

        public static long Add(object value, object flag)
        {
            return ToInt64(value) | ToInt64(flag);
        }

        public static long Remove(object value, object flag)
        {
            return ToInt64(value) & ~ToInt64(flag);
        }

        private static long ToInt64(object value)
        {
            return Convert.ToInt64(value);
        }
    }
}
