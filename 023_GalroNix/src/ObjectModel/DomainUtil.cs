/*
 * Renumbers the Order of a sequence's items and clears their modified flag, each helper making one
 * pass over the sequence in enumeration order.
 */
using System.Collections.Generic;

namespace GalroNix.ObjectModel
{
    public static class DomainUtil
    {
        public static void ReorderObjects<T>(IEnumerable<T> objects) where T : IOrderable
        {
            int index = 0;
            IOrderable orderable;

            foreach (T dataObject in objects)
            {
                orderable = (IOrderable)dataObject;
                // Numbering starts at zero, so three items get 0, 1 and 2.
                orderable.Order = index++;
            }
        }

        public static void ResetModified<T>(IEnumerable<T> objects) where T : DomainItemBase
        {
            DomainItemBase domainOject;

            foreach (T dataObject in objects)
            {
                domainOject = (DomainItemBase)dataObject;
                domainOject.IsModified = false;
            }
        }
    }
}
