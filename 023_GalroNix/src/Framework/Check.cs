using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// Precondition checks.
    /// </summary>
    public static class Check
    {
        public static void RequireNotNull(object value)
        {
            if (value == null)
                throw new ArgumentNullException();
        }

        public static void NotNull(object value)
        {
            RequireNotNull(value);
        }
    }
}
