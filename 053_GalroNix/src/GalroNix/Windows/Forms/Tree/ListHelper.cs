using System.Collections.Generic;

namespace GalroNix.Windows.Forms.Tree
{
	public static class ListHelper
	{
		public static IEnumerable<T> Reversed<T>(IList<T> list)
		{
			for (int i = list.Count - 1; i >= 0; i--)
				yield return list[i];
		}

		public static void AddRange<T>(ICollection<T> collection, IEnumerable<T> items)
		{
			foreach (T item in items)
				collection.Add(item);
		}
	}
}
