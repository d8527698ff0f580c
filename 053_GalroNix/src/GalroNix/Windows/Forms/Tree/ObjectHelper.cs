using System.Collections;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms.Tree
{
	public static class ObjectHelper
	{
		/// <summary>
		/// Two lists are different when their items differ in number, order or identity; other
		/// values compare with Equals.
		/// </summary>
		public static bool AreDifferent(object x, object y)
		{
			IEnumerable first = x as IEnumerable;
			IEnumerable second = y as IEnumerable;
			if (first == null || second == null || x is string || y is string)
				return !Equals(x, y);
			IEnumerator a = first.GetEnumerator();
			IEnumerator b = second.GetEnumerator();
			while (true)
			{
				bool hasA = a.MoveNext();
				bool hasB = b.MoveNext();
				if (hasA != hasB)
					return true;
				if (!hasA)
					return false;
				if (!Equals(a.Current, b.Current))
					return true;
			}
		}

		/// <summary>
		/// The item a provider carries, or the value itself.
		/// </summary>
		public static object Unwrap(object value)
		{
			IItemProvider provider = value as IItemProvider;
			return provider == null ? value : provider.Item;
		}
	}
}
