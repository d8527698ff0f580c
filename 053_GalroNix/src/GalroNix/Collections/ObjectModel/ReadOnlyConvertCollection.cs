using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Collections.ObjectModel
{
	/// <summary>
	/// A read-only live view of a list with each item converted; the source list is asked anew on
	/// every access.
	/// </summary>
	public class ReadOnlyConvertCollection<TSource, TTarget> : IList
	{
		private Func<IList<TSource>> _source;
		private Func<TSource, TTarget> _convert;

		public ReadOnlyConvertCollection(Func<IList<TSource>> source, Func<TSource, TTarget> convert)
		{
			_source = source;
			_convert = convert;
		}

		public int Count
		{
			get { return _source().Count; }
		}

		public object this[int index]
		{
			get { return _convert(_source()[index]); }
			set { throw new NotSupportedException(); }
		}

		public bool IsReadOnly
		{
			get { return true; }
		}

		public bool IsFixedSize
		{
			get { return false; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return this; }
		}

		public bool Contains(object value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(object value)
		{
			IList<TSource> list = _source();
			for (int i = 0; i < list.Count; i++)
			{
				if (Equals(_convert(list[i]), value))
					return i;
			}
			return -1;
		}

		public void CopyTo(Array array, int index)
		{
			foreach (object item in this)
				array.SetValue(item, index++);
		}

		public IEnumerator GetEnumerator()
		{
			foreach (TSource item in _source())
				yield return _convert(item);
		}

		public int Add(object value)
		{
			throw new NotSupportedException();
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		public void Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		public void Remove(object value)
		{
			throw new NotSupportedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}
	}
}
