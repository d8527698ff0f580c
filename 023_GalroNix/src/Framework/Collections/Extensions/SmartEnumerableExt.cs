/*
 * Extension method that wraps any sequence in a SmartEnumerable<T> by passing it to the
 * constructor.
 */
using System.Collections.Generic;
 
   namespace GalroNix.Framework.Collections.Extensions
{
    public static class SmartEnumerableExt
    {
        public static SmartEnumerable<T> AsSmartEnumerable<T>(this IEnumerable<T> source)
        {
            return new SmartEnumerable<T>(source);
        }
    }
}
 
  //namespace END
