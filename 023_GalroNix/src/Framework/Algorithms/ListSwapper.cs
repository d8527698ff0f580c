using System.Collections.Generic;

namespace GalroNix.Framework.Algorithms
{
    /// <summary>
    /// Exchanges the items at two indexes of a list.
    /// </summary>
    public delegate void ListSwapper<T>(IList<T> list, int left, int right);
}
