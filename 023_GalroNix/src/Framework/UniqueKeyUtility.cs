using System;

namespace GalroNix.Framework
{
    public static class UniqueKeyUtility
    {
        /// <summary>
        /// A test for the object whose UniqueKey equals key.
        /// </summary>
        public static Predicate<T> Matcher<T>(object key) where T : class, IUniqueKeyProvider
        {
            return item => item != null && object.Equals(item.UniqueKey, key);
        }
    }
}
