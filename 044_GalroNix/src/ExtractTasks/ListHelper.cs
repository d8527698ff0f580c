using System.Collections.Generic;

/// <summary>
/// Steps through a list of files.
/// </summary>
public static class ListHelper
{
    /// <summary>
    /// The entry after item, or default when item is the last one or not in the list.
    /// </summary>
    public static T Next<T>(IList<T> list, T item)
    {
        int index = list.IndexOf(item);
        return index >= 0 && index + 1 < list.Count ? list[index + 1] : default(T);
    }
}
